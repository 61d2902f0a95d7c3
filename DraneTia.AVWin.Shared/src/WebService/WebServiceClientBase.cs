/*
 * Base for web service clients that call a service method by name through InteropExecuter;
 * subclasses supply how to build the factory and service from connection settings, which types to
 * register, and how to classify errors. ExecuteAsync calls a method that returns a Task and turns
 * its completion into ErrorData plus results. BeginExecute and EndExecute drive the Begin/End
 * pattern over two calls, keeping the service, factory, pending IAsyncResult and action name in
 * fields, so End must follow Begin for the same action on the same instance. The factory is
 * disposed, if it is IDisposable, after an error result and when the work ends.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading.Tasks;
using DraneTia.AVWin.Shared.ComInterop;

namespace DraneTia.AVWin.Shared.WebService
{
  public abstract class WebServiceClientBase
  {
    public abstract void RegisterTypes(TypeFactory typeFactory);
    public abstract void HandleError(ErrorData errorData, Exception ex);
    public abstract object CreateService(object factory);
    public abstract object CreateServiceFactory(object settings);

    private object? _serviceFactory;
    private object? _service;
    private IAsyncResult? _asyncResult;
    private string? _inAction;
    private InteropStub? _interopStub;

    public WebServiceClientBase()
    {
      // Types are registered on the shared TypeFactory instance during construction, so they exist
      // before any call.
      RegisterTypes(TypeFactory.Instance);
    }

    public bool Testing { get; set; }

    public TypeFactory TypeFactory
    {
      get { return TypeFactory.Instance; }
    }

    public bool IsCompleted { get; private set; }

    public InteropStub? InteropStub
    {
      get
      {
        // While Testing is true the same stub is kept and given to every executer, so handlers on
        // its Execute event see each call; clearing Testing drops it, and setting Testing again
        // creates a fresh stub without those handlers.
        if (Testing)
        {
          _interopStub ??= new InteropStub();
        }
        else
        {
          _interopStub = null;
        }

        return _interopStub;
      }
    }

    /// <summary>
    /// Argument checks throw here, before any factory exists; later failures come back inside the
    /// returned AvTask, except a result that is not a Task, which throws.
    /// </summary>
    public AvTask ExecuteAsync(string actionName, object connectionSettings, ArrayList parameters, ArrayList results)
    {
      if (string.IsNullOrEmpty(actionName))
      {
        throw new ArgumentException("actionName must be specified");
      }

      if (connectionSettings == null)
      {
        throw new ArgumentNullException(nameof(connectionSettings));
      }

      if (parameters == null)
      {
        throw new ArgumentNullException(nameof(parameters));
      }

      // A new factory and service are made from the connection settings on every call; nothing is
      // reused between ExecuteAsync calls.
      object serviceFactory = CreateServiceFactory(connectionSettings) ?? throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      object service = CreateService(serviceFactory) ?? throw new InvalidOperationException("CreateService must return a service object.");

      var executer = new InteropExecuter(InteropStub!);

      var outputParameters = new ArrayList();

      // Each exception goes to the subclass's HandleError first, which may set the error number
      // itself.
      var errorHandler = new ErrorHandler((data, ex2) => HandleError(data, ex2!));

      // Execute invokes the action synchronously; for a Task-returning method this only starts the
      // work and yields the Task wrapped in ResultData.
      ErrorData data = executer.Execute(
        service!,
        actionName,
        parameters,
        outputParameters,
        errorHandler);

      // A failure to start the call returns an already completed AvTask carrying the error, so
      // callers read start and run failures the same way.
      if (data.ErrorNumber != (int)WebServiceClientError.NoError)
      {
        DisposeService(serviceFactory); // we are done with the service so dispose it
        return new AvTask(Task.FromResult(data));
      }

      // The continuation below needs exactly one wrapped Task result; a void or synchronous action
      // throws here instead.
      if (outputParameters.Count != 1 || !typeof(Task).IsAssignableFrom(((ResultData)outputParameters[0]).GetSource()!.GetType()))
      {
        throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Action {0} is not an asyc method (=return type of method is of type Task)", actionName));
      }

      return new AvTask(
        ((Task)((ResultData)outputParameters[0]).GetSource()!)
        .ContinueWith(t =>
       {
         try
         {
           // A faulted task is mapped through its own exception, not the AggregateException.
           if (t.IsFaulted)
           {
             return InteropExecuter.HandleException(errorHandler!, t.Exception!.InnerException!);
           }

           // dynamic reads Task<T>.Result without knowing T; a plain Task has no result.
           if (t.GetType().IsGenericType && t.GetType().GetGenericArguments()[0].Name != "VoidTaskResult")
           {
             // An async method without a result can produce a task of runtime type
             // Task<VoidTaskResult>, which passes the generic check; the name test keeps its empty
             // Result out of results.
             object? result = ((dynamic)t).Result;
             // Results follow the same rules as synchronous calls, e.g. a returned list adds one
             // ResultData per item.
             InteropExecuter.AddResults(results, result!);
           }
         }
         catch (System.Reflection.TargetInvocationException tex)
         {
           if (tex.InnerException != null)
           {
             // When the wrapped exception is an AggregateException, its first inner exception is
             // the one passed to the handler.
             if (tex.InnerException is AggregateException agex)
             {
               _ = agex.Flatten();
               return InteropExecuter.HandleException(errorHandler!, agex.InnerException!);
             }

             return InteropExecuter.HandleException(errorHandler!, tex.InnerException);
           }

           return InteropExecuter.HandleException(errorHandler!, tex);
         }
         catch (Exception ex)
         {
           return InteropExecuter.HandleException(errorHandler!, ex);
         }
         finally
         {
           // The factory is disposed after success and after every handled error, once the task's
           // outcome is settled.
           DisposeService(serviceFactory); // we are done with the service so dispose it
         }

         return ErrorData.NoError;
       }));
    }

    /// <summary>
    /// Invokes "Begin" plus actionName with the caller's arguments followed by an AsyncCallback and
    /// a null state object. On success the factory, service, action name and returned IAsyncResult
    /// stay in fields for EndExecute; a second BeginExecute before EndExecute replaces them.
    /// </summary>
    public ErrorData BeginExecute(string actionName, object connectionSettings, ArrayList parameters)
    {
      if (string.IsNullOrEmpty(actionName))
      {
        throw new ArgumentException("actionName must be specified");
      }

      if (connectionSettings == null)
      {
        throw new ArgumentNullException(nameof(connectionSettings));
      }

      if (parameters == null)
      {
        throw new ArgumentNullException(nameof(parameters));
      }

      _serviceFactory = CreateServiceFactory(connectionSettings);
      if (_serviceFactory == null)
      {
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      }

      _service = CreateService(_serviceFactory);
      if (_service == null)
      {
        throw new InvalidOperationException("CreateService must return a service object.");
      }

      var executer = new InteropExecuter(InteropStub);

      ArrayList asyncParms = AddAsyncParameters(parameters);

      var outputParameters = new ArrayList();

      ErrorData data = executer.Execute(
        _service,
        "Begin" + actionName,
        asyncParms,
        outputParameters,
        new ErrorHandler((data, ex2) => HandleError(data, ex2!)));

      if (data.ErrorNumber == (int)WebServiceClientError.NoError)
      {
        _inAction = actionName;
        // The Begin method's IAsyncResult is its one wrapped result; EndExecute passes it back to
        // the End method.
        _asyncResult = (IAsyncResult)((ResultData)outputParameters[0]).GetSource()!;
        return data;
      }

      DisposeService(_serviceFactory); // we are done with the service so dispose it
      return data;
    }

    /// <summary>
    /// Copies the list so the caller's ArrayList stays unchanged, resets IsCompleted, then appends
    /// the callback that sets it and a null state; e.g. parameters (a, b) become (a, b, callback,
    /// null).
    /// </summary>
    private ArrayList AddAsyncParameters(ArrayList parameters)
    {
      IsCompleted = false;

      return new ArrayList(parameters)
      {
        new AsyncCallback(a =>
        {
          IsCompleted = true;
        }),
        null
      };
    }

    public ErrorData EndExecute(string actionName, ArrayList results)
    {
      if (string.IsNullOrEmpty(actionName))
      {
        throw new ArgumentNullException(nameof(actionName));
      }

      if (results == null)
      {
        throw new ArgumentNullException(nameof(results));
      }

      // EndExecute must follow a BeginExecute on this instance for the same action name, compared
      // case-sensitively.
      if (_service == null || !_inAction!.Equals(actionName, StringComparison.Ordinal))
      {
        throw new InvalidOperationException("BeginAction must be called first.");
      }

      // IsCompleted is set only by the callback from AddAsyncParameters, so calling End before the
      // service invokes it is refused instead of blocking.
      if (!IsCompleted)
      {
        throw new InvalidOperationException("The action must be completed before you call this method.");
      }

      var executer = new InteropExecuter(InteropStub);

      var inputParameters = new ArrayList
      {
        _asyncResult
      };

      // The End method receives the stored IAsyncResult, and its return value reaches results
      // through AddResults.
      ErrorData data = executer.Execute(
        _service,
        "End" + actionName,
        inputParameters,
        results,
        new ErrorHandler((data, ex2) => HandleError(data, ex2!)));

      // Execute reports errors as ErrorData rather than throwing, so this disposal runs whatever
      // the End call's outcome.
      DisposeService(_serviceFactory); // we are done with the service so dispose it

      return data;
    }

    /// <summary>
    /// Disposes the factory only when it implements IDisposable; other factories are left as they
    /// are.
    /// </summary>
    private static void DisposeService(object? serviceFactory)
    {
      if (serviceFactory != null)
      {
        (serviceFactory as IDisposable)?.Dispose();
        serviceFactory = null;
      }
    }
  }
}
