/*
 * Builds Castle proxies for WCF contracts under the settings' base address. Each pair of contract
 * type and relative name gets one ChannelFactory, which is built on first use through
 * CreateBinding and ConfigureFactory and then cached. Every CreateService call opens a new channel
 * from that factory and wraps the channel in a proxy. The proxy's interceptor sends each call's
 * exceptions through the resolver, including those of a returned Task. Dispose aborts the cached
 * factories.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Castle.DynamicProxy;

namespace DraneTia.Shared.Service
{
  /// <summary>
  /// Creates proxies of WCF services that live under one base address.
  /// </summary>
  public class ServiceFactory<TSettings> : IDisposable where TSettings : ConnectionSettings
  {
    /// <summary>
    /// Static, so one generator and the proxy types it builds serve every factory instance.
    /// </summary>
    private static readonly ProxyGenerator _proxyGenerator = new();

    /// <summary>
    /// Keyed by contract type and relative name, and shared by concurrent CreateService calls, so
    /// it is touched only under the lock below.
    /// </summary>
    private readonly Dictionary<(Type, string), ChannelFactory> _channelFactories = new();
    private readonly object _channelFactoriesLock = new();
    private readonly ServicesFaultExceptionResolver _resolver;
    private bool _disposed;

    public ServiceFactory(TSettings settings, ServicesFaultExceptionResolver resolver)
    {
      Settings = settings ?? throw new ArgumentNullException(nameof(settings));
      // A null resolver falls back to the base resolver.
      _resolver = resolver ?? new ServicesFaultExceptionResolver();
    }

    protected TSettings Settings { get; }

    /// <summary>
    /// Creates a proxy of the service <typeparamref name="T"/> at the base address plus <paramref name="relativeName"/>.
    /// </summary>
    public T CreateService<T>(string relativeName) where T : class
    {
      ChannelFactory<T> factory;
      lock (_channelFactoriesLock)
      {
        if (_channelFactories.TryGetValue((typeof(T), relativeName), out ChannelFactory? existing))
        {
          // The cast holds because the key includes typeof(T) and the stored factory was made as a
          // ChannelFactory<T>.
          factory = (ChannelFactory<T>)existing;
        }
        else
        {
          var builder = new UriBuilder(Settings.BaseAddress);
          // Joins with exactly one slash: a base path of /svc/ or /svc with the name Orders gives
          // /svc/Orders.
          builder.Path = builder.Path.TrimEnd('/') + "/" + relativeName;
          factory = new ChannelFactory<T>(CreateBinding(Settings), new EndpointAddress(builder.Uri));
          // Runs before the factory is cached and before any channel is made from it.
          ConfigureFactory(factory);
          _channelFactories.Add((typeof(T), relativeName), factory);
        }
      }

      // Only the factory lookup runs under the lock. Each call gets its own channel, and the proxy
      // adds IDisposable so callers can dispose it.
      T channel = factory.CreateChannel();
      return (T)_proxyGenerator.CreateInterfaceProxyWithTargetInterface(typeof(T), new[] { typeof(IDisposable) }, channel,
        ProxyGenerationOptions.Default, new ServiceInterceptor(_resolver));
    }

    /// <summary>
    /// Creates the binding: transport security for an https address, none for http.
    /// </summary>
    protected virtual Binding CreateBinding(TSettings settings)
    {
      var binding = new BasicHttpBinding(settings.BaseAddress.Scheme == Uri.UriSchemeHttps
        ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
      {
        OpenTimeout = settings.OpenTimeout,
        CloseTimeout = settings.CloseTimeout,
        SendTimeout = settings.SendTimeout,
        MaxReceivedMessageSize = settings.MaxReceivedMessageSize,
        UseDefaultWebProxy = settings.UseDefaultWebProxy,
        BypassProxyOnLocal = settings.BypassProxyOnLocal,
        ProxyAddress = settings.ProxyAddress
      };
      return binding;
    }

    /// <summary>
    /// Called on each new channel factory, for example to set its credentials.
    /// </summary>
    protected virtual void ConfigureFactory(ChannelFactory factory)
    {
    }

    public void Dispose()
    {
      if (_disposed)
      {
        return;
      }

      _disposed = true;
      // Abort is used rather than Close, so it doesn't wait on open channels. An exception from
      // one factory is swallowed so that the remaining factories are still aborted.
      lock (_channelFactoriesLock)
      {
        foreach (ChannelFactory factory in _channelFactories.Values)
        {
          try
          {
            factory.Abort();
          }
          catch
          {
          }
        }
      }
    }

    private sealed class ServiceInterceptor : IInterceptor
    {
      private readonly ServicesFaultExceptionResolver _resolver;

      public ServiceInterceptor(ServicesFaultExceptionResolver resolver)
      {
        _resolver = resolver;
      }

      public void Intercept(IInvocation invocation)
      {
        // When the invocation targets the proxy itself, Proceed would loop back into the proxy, so
        // the call is first redirected to the channel the proxy wraps.
        if (invocation.InvocationTarget == invocation.Proxy)
        {
          ((IChangeProxyTarget)invocation).ChangeInvocationTarget(((IProxyTargetAccessor)invocation.Proxy).DynProxyGetTarget());
        }

        try
        {
          invocation.Proceed();
        }
        catch (CommunicationObjectFaultedException) when (invocation.Method.Name == "Dispose")
        {
          // A faulted channel throws on Dispose; for Dispose calls that exception is swallowed.
          return;
        }
        catch (Exception ex)
        {
          Exception resolved = _resolver.Resolve(ex);
          if (resolved == ex)
          {
            // When the resolver returns the exception unchanged, throw; rethrows it and keeps its
            // original stack trace.
            throw;
          }

          throw resolved;
        }

        // A Task-based operation fails in its task: its exception goes through the resolver too.
        if (invocation.ReturnValue is Task task)
        {
          // Proceed has already returned the task, so its failure only surfaces when it is
          // awaited. Casting to dynamic picks the generic overload at run time, so a method
          // returning Task<Guid> gets a Task<Guid> back and the new return value still matches the
          // method's type.
          invocation.ReturnValue = invocation.Method.ReturnType.IsGenericType ? ResolveTask((dynamic)task) : ResolveTask(task);
        }
      }

      private async Task ResolveTask(Task task)
      {
        try
        {
          await task.ConfigureAwait(false);
        }
        catch (Exception ex)
        {
          Exception resolved = _resolver.Resolve(ex);
          if (resolved == ex)
          {
            throw;
          }

          throw resolved;
        }
      }

      private async Task<TResult> ResolveTask<TResult>(Task<TResult> task)
      {
        try
        {
          return await task.ConfigureAwait(false);
        }
        catch (Exception ex)
        {
          Exception resolved = _resolver.Resolve(ex);
          if (resolved == ex)
          {
            throw;
          }

          throw resolved;
        }
      }
    }
  }
}
