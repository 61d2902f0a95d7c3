/*
 * Declares logging and resource contracts with no implementations. Logger factories build loggers
 * by type or by name, with an optional level. The extended logger adds global and per-thread
 * context properties and named per-thread context stacks. Resources are created from a custom URI
 * and read as text.
 */
namespace Castle.Core.Logging {
    
    
    internal interface IContextProperties {
        
        object this[string key] { get; set; }
    }
    
    internal interface IContextStack {
        
        int Count { get; }
        
        void Clear();
        
        string Pop();
        
        /// <summary>
        /// Push returns an IDisposable, so a pushed message can be scoped with a using block.
        /// </summary>
        System.IDisposable Push(string message);
    }
    
    internal interface IContextStacks {
        
        IContextStack this[string key] { get; }
    }
    
    internal interface IExtendedLogger : ILogger {
        
        IContextProperties GlobalProperties { get; }
        
        IContextProperties ThreadProperties { get; }
        
        IContextStacks ThreadStacks { get; }
    }
    
    internal interface IExtendedLoggerFactory : ILoggerFactory {
        
        /// <summary>
        /// The new modifier hides each ILoggerFactory overload, so callers holding this interface
        /// get an IExtendedLogger without a cast.
        /// </summary>
        new IExtendedLogger Create(System.Type type);
        
        new IExtendedLogger Create(string name);
        
        new IExtendedLogger Create(System.Type type, LoggerLevel level);
        
        new IExtendedLogger Create(string name, LoggerLevel level);
    }
    
    internal interface ILoggerFactory {
        
        ILogger Create(System.Type type);
        
        ILogger Create(string name);
        
        ILogger Create(System.Type type, LoggerLevel level);
        
        ILogger Create(string name, LoggerLevel level);
    }
    
    /// <summary>
    /// Values rise with verbosity, from Off at 0 to Debug at 5, so levels can be ordered by number.
    /// </summary>
    internal enum LoggerLevel {
        
        Off = 0,
        
        Fatal = 1,
        
        Error = 2,
        
        Warn = 3,
        
        Info = 4,
        
        Debug = 5,
    }
}

namespace Castle.Core.Resource {
    
    
    internal interface IResource : System.IDisposable {
        
        string FileBasePath { get; }
        
        System.IO.TextReader GetStreamReader();
        
        System.IO.TextReader GetStreamReader(System.Text.Encoding encoding);
        
        IResource CreateRelative(string relativePath);
    }
    
    internal interface IResourceFactory {
        
        /// <summary>
        /// Accept lets a caller check whether this factory handles a URI before calling Create.
        /// </summary>
        bool Accept(CustomUri uri);
        
        IResource Create(CustomUri uri);
        
        IResource Create(CustomUri uri, string basePath);
    }
    
    internal delegate System.IO.Stream StreamFactory();
}
