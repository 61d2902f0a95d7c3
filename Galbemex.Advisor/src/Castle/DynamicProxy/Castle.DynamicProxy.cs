/*
 * Declares the extension points and helper types used in proxy generation. A selector narrows the
 * interceptors for each method, and a hook is asked which methods to intercept. Emitter contracts
 * write IL through an ILGenerator.
 */
namespace Castle.DynamicProxy {
    
    
    internal interface IInterceptorSelector {
        
        Castle.Core.Interceptor.IInterceptor[] SelectInterceptors(System.Type type, System.Reflection.MethodInfo method, Castle.Core.Interceptor.IInterceptor[] interceptors);
    }
    
    internal interface IProxyGenerationHook {
        
        /// <summary>
        /// Asked for each method; non-virtual members are reported through
        /// NonVirtualMemberNotification, and MethodsInspected marks the end of the inspection.
        /// </summary>
        bool ShouldInterceptMethod(System.Type type, System.Reflection.MethodInfo methodInfo);
        
        void NonVirtualMemberNotification(System.Type type, System.Reflection.MemberInfo memberInfo);
        
        void MethodsInspected();
    }
}

namespace Castle.DynamicProxy.Generators {
    
    
    internal enum ConstructorVersion {
        
        WithTargetMethod = 0,
        
        WithoutTargetMethod = 1,
    }
    
    internal enum InterfaceGeneratorType {
        
        WithTarget = 1,
        
        WithoutTarget = 2,
        
        WithTargetInterface = 3,
    }
}

namespace Castle.DynamicProxy.Generators.Emitters {
    
    
    /// <summary>
    /// Maps generic argument names to the type parameter builders defined for them.
    /// </summary>
    internal delegate System.Reflection.Emit.GenericTypeParameterBuilder[] ApplyGenArgs(string[] argumentNames);
    
    internal interface IMemberEmitter {
        
        System.Reflection.MemberInfo Member { get; }
        
        System.Type ReturnType { get; }
        
        void Generate();
        
        void EnsureValidCodeBlock();
    }
}

namespace Castle.DynamicProxy.Generators.Emitters.SimpleAST {
    
    
    internal interface IILEmitter {
        
        void Emit(IMemberEmitter member, System.Reflection.Emit.ILGenerator gen);
    }
}
