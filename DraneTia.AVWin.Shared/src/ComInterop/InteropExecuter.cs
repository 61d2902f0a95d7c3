/*
 * Calls a method by name through reflection, either on an object instance or on a static type
 * found by name, with arguments from an ArrayList, and appends the return value to a results
 * ArrayList. When an InteropStub is set, Execute and ExecuteStatic hand the call to it instead of
 * reflecting, so tests can observe and answer calls. Arguments wrapped in ResultData are unwrapped
 * before the call, and returned objects and collection items are wrapped in ResultData, so objects
 * can be passed back in later calls. Exceptions raised while resolving or invoking the method go
 * to an IErrorHandler, whose ErrorData is returned; success returns NoError. The async variants
 * run the same synchronous path on the thread pool.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace DraneTia.AVWin.Shared.ComInterop
{
  public class InteropExecuter
  {
    public InteropExecuter()
        : this(null)
    {
    }

    /// <summary>
    /// A non-null stub diverts every Execute and ExecuteStatic call to it, and so also the async
    /// variants, which run those methods.
    /// </summary>
    public InteropExecuter(InteropStub? stub)
    {
      InteropStub = stub;
    }

    public InteropStub? InteropStub { get; private set; }

    /// <summary>
    /// Installs a new stub, so from then on calls are answered by its Execute event instead of real
    /// methods.
    /// </summary>
    public void StartTest()
    {
      InteropStub = new InteropStub();
    }

    public ErrorData Execute(object source, string actionName, ArrayList parameters, ArrayList results)
    {
      return Execute(source, actionName, parameters, results, new DefaultErrorHandler());
    }

    public ErrorData Execute(object source, string actionName, ArrayList parameters, ArrayList results, IErrorHandler errorHandler)
    {
      if (source is null)
      {
        throw new ArgumentNullException(nameof(source));
      }

      if (parameters is null)
      {
        throw new ArgumentNullException(nameof(parameters));
      }

      if (results is null)
      {
        throw new ArgumentNullException(nameof(results));
      }

      if (errorHandler is null)
      {
        throw new ArgumentNullException(nameof(errorHandler));
      }

      // The stub check comes after the argument checks, so test runs still reject null arguments.
      if (InteropStub is not null)
      {
        return InteropStub.ExecuteStub(source, actionName, parameters, results, errorHandler);
      }

      // Method resolution runs inside the try as well, so a missing method becomes ErrorData
      // rather than an exception.
      try
      {
        object? result = ExecuteInternal(source, actionName, parameters);
        AddResults(results, result);
      }
      catch (Exception ex)
      {
        return HandleException(errorHandler, ex);
      }

      return ErrorData.NoError;
    }

    public ErrorData ExecuteStatic(string typeName, string actionName, ArrayList parameters, ArrayList results)
    {
      return ExecuteStatic(typeName, actionName, parameters, results, new DefaultErrorHandler());
    }

    public ErrorData ExecuteStatic(string typeName, string actionName, ArrayList parameters, ArrayList results, IErrorHandler errorHandler)
    {
      if (typeName is null)
      {
        throw new ArgumentNullException(nameof(typeName));
      }

      if (parameters is null)
      {
        throw new ArgumentNullException(nameof(parameters));
      }

      if (results is null)
      {
        throw new ArgumentNullException(nameof(results));
      }

      if (errorHandler is null)
      {
        throw new ArgumentNullException(nameof(errorHandler));
      }

      if (InteropStub is not null)
      {
        // The stub receives the type name string in the source position.
        return InteropStub.ExecuteStub(typeName, actionName, parameters, results, errorHandler);
      }

      try
      {
        object? result = ExecuteStaticInternal(typeName, actionName, parameters);
        AddResults(results, result);
      }
      catch (Exception ex)
      {
        return HandleException(errorHandler, ex);
      }

      return ErrorData.NoError;
    }

    public AvTask AsyncExecute(object source, string actionName, ArrayList parameters, ArrayList results)
    {
      return AsyncExecute(source, actionName, parameters, results, new DefaultErrorHandler());
    }

    public AvTask AsyncExecute(object source, string actionName, ArrayList parameters, ArrayList results, IErrorHandler errorHandler)
    {
      // Null arguments fault the task instead of throwing here, and results is filled from the
      // pool thread, so it is complete only once the task has completed.
      var task = Task.Run(() => Execute(source, actionName, parameters, results, errorHandler));

      return new AvTask(task);
    }

    public AvTask AsyncExecuteStatic(string typeName, string actionName, ArrayList parameters, ArrayList results)
    {
      return AsyncExecuteStatic(typeName, actionName, parameters, results, new DefaultErrorHandler());
    }

    public AvTask AsyncExecuteStatic(string typeName, string actionName, ArrayList parameters, ArrayList results, IErrorHandler errorHandler)
    {
      var task = Task.Run(() => ExecuteStatic(typeName, actionName, parameters, results, errorHandler));

      return new AvTask(task);
    }

    /// <summary>
    /// Invoke wraps an exception thrown by the target method in TargetInvocationException;
    /// unwrapping one level lets the handler see the method's own exception, e.g. a
    /// TimeoutException reaches the handler as TimeoutException.
    /// </summary>
    internal static ErrorData HandleException(IErrorHandler errorHandler, Exception ex)
    {
      Exception exToHandle = ex;
      if (ex is TargetInvocationException && ex.InnerException != null)
      {
        exToHandle = ex.InnerException;
      }

      return errorHandler.HandleException(exToHandle);
    }

    /// <summary>
    /// Strings are tested before IEnumerable because string enumerates its characters and would
    /// otherwise add one entry per char. A null result, as from a void method, adds nothing.
    /// Example: a method returning an int array {1, 2} adds two ResultData entries, one per
    /// element, while a method returning 7 adds the boxed 7 itself.
    /// </summary>
    internal static void AddResults(ArrayList results, object? result)
    {
      if (result != null)
      {
        if (result is string)
        {
          _ = results.Add(result);
        }
        else if (result is IEnumerable enumResult)
        {
          foreach (object? item in enumResult)
          {
            _ = results.Add(new ResultData(item));
          }
        }
        else if (result is ValueType)
        {
          _ = results.Add(result);
        }
        else
        {
          _ = results.Add(new ResultData(result));
        }
      }
    }

    private static object? ExecuteInternal(object source, string actionName, ArrayList parameters)
    {
      // Both instance and static public methods are searched, so a static method can also be
      // reached through an instance.
      object[] parms = FixParms(parameters);
      MethodInfo method = ResolveMethod(source.GetType(), actionName, parms,
          BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public,
          out object[] invokeArgs);

      return method.Invoke(source, invokeArgs);
    }

    private static object? ExecuteStaticInternal(string typeName, string actionName, ArrayList parameters)
    {
      object[] parms = FixParms(parameters);
      MethodInfo method = ResolveMethod(ResolveType(typeName), actionName, parms,
          BindingFlags.Static | BindingFlags.Public,
          out object[] invokeArgs);

      return method.Invoke(null, invokeArgs);
    }

    /// <summary>
    /// Reverses the wrapping done by AddResults: an argument whose exact type is ResultData is
    /// replaced by the object it wraps; every other value, including null, is copied unchanged.
    /// </summary>
    private static object[] FixParms(ArrayList parms)
    {
      object[] returnValue = new object[parms.Count];

      for (int ctr = 0; ctr < parms.Count; ++ctr)
      {
        if (parms[ctr] is not null && parms[ctr]!.GetType() == typeof(ResultData))
        {
          returnValue[ctr] = ((ResultData)parms[ctr]!).GetSource()!;
        }
        else
        {
          returnValue[ctr] = parms[ctr]!;
        }
      }

      return returnValue;
    }

    /// <summary>
    /// Type.GetType is tried first, covering assembly-qualified names and types in the calling
    /// assembly or the core library; otherwise every loaded non-dynamic assembly is scanned in the
    /// order GetAssemblies returns them, and the first case-insensitive match wins when several
    /// assemblies define the same name.
    /// </summary>
    private static Type ResolveType(string typeName)
    {
      Type? type = Type.GetType(typeName, throwOnError: false, ignoreCase: true);
      if (type != null)
      {
        return type;
      }

      var assemblies = AppDomain.CurrentDomain.GetAssemblies();

      foreach (var assembly in assemblies)
      {
        if (assembly.IsDynamic)
        {
          continue; // skip these so we don't slow down our program
        }

        type = assembly.GetType(typeName, throwOnError: false, ignoreCase: true);
        if (type != null)
        {
          return type;
        }
      }

      throw new InvalidOperationException(
        string.Format(CultureInfo.CurrentCulture, "Type {0} not found in the loaded assemblies.", typeName));
    }

    /// <summary>
    /// Finds the method in two passes: an exact lookup by the runtime types of the arguments, then
    /// a case-insensitive scan that allows trailing optional parameters and coerces values.
    /// invokeArgs stays the given array after an exact match and becomes a new array sized to the
    /// chosen method after a fuzzy one.
    /// </summary>
    private static MethodInfo ResolveMethod(Type type, string actionName, object[] parms, BindingFlags flags, out object[] invokeArgs)
    {
      invokeArgs = parms;
      var paramTypes = new Type[parms.Length];
      for (int ctr = 0; ctr < parms.Length; ++ctr)
      {
        // A null argument has no runtime type, so object is used for its slot in the exact lookup;
        // the fuzzy pass later accepts the null for any reference or Nullable parameter.
        paramTypes[ctr] = parms[ctr] != null ? parms[ctr]!.GetType() : typeof(object);
      }

      // 1. Exact match.
      try
      {
        // This lookup compares the name case-sensitively and lets the default binder pick among
        // overloads; when it finds several equally good candidates it throws
        // AmbiguousMatchException, which is caught below.
        MethodInfo? exact = type.GetMethod(
          actionName,
          flags,
          null,
          paramTypes,
          null);
        if (exact != null)
        {
          return exact;
        }
      }
      catch (AmbiguousMatchException)
      {
        // Fall through to the fuzzy pass below.
      }

      // 2. Fuzzy pass: same name, compatible (or coercible) params.
      foreach (MethodInfo method in type.GetMethods(flags))
      {
        // Overloads are tried in the order GetMethods returns them, and the first one whose
        // arguments all fit is used.
        if (!string.Equals(method.Name, actionName, StringComparison.OrdinalIgnoreCase))
        {
          continue;
        }

        ParameterInfo[] methodParams = method.GetParameters();
        if (methodParams.Length < parms.Length)
        {
          continue; // can't satisfy all provided args
        }

        // Every trailing method param beyond the args we have must be optional.
        bool allRemainingOptional = true;
        for (int ctr = parms.Length; ctr < methodParams.Length && allRemainingOptional; ++ctr)
        {
          allRemainingOptional = methodParams[ctr].IsOptional;
        }

        if (!allRemainingOptional)
        {
          continue;
        }

        // Build a full invocation array sized to the method, coercing each value
        // and substituting defaults for any unspecified trailing optional params.
        object?[] candidateArgs = new object?[methodParams.Length];
        bool compatible = true;
        // Example: arguments (int 5, string "x") against M(long a, string b, bool c = true) coerce
        // 5 to 5L, keep "x" and fill c with true, giving three invoke arguments.
        for (int ctr = 0; ctr < methodParams.Length && compatible; ++ctr)
        {
          if (ctr < parms.Length)
          {
            compatible = TryCoerce(parms[ctr], methodParams[ctr].ParameterType, out candidateArgs[ctr]);
          }
          else
          {
            candidateArgs[ctr] = methodParams[ctr].DefaultValue;
          }
        }

        if (compatible)
        {
          // invokeArgs is replaced only on success, so a rejected candidate's partly coerced
          // values never reach the caller.
          invokeArgs = candidateArgs!;
          return method;
        }
      }

      // No candidate fitted; the message lists the argument type names, with Object for nulls, to
      // show what was searched for.
      var args = new StringBuilder();
      foreach (var t in paramTypes)
      {
        if (args.Length > 0)
        {
          _ = args.Append(", ");
        }

        _ = args.Append(t.Name);
      }

      throw new InvalidOperationException(
        string.Format(CultureInfo.CurrentCulture, "Method {0}({1}) not found on type {2}. No overload matches the argument types, even with optional-parameter defaults and numeric coercion.", actionName, args.ToString(), type.FullName!));
    }

    /// <summary>
    /// Determines whether <paramref name="value"/> can be passed to a parameter
    /// of type <paramref name="target"/>, either directly (reference compatibility)
    /// or after a numeric/primitive conversion.
    /// </summary>
    private static bool TryCoerce(object? value, Type target, out object? result)
    {
      // result starts as the value itself, so a null or an already compatible value is passed
      // through unchanged.
      result = value;
      if (value == null)
      {
        // A null can satisfy either a reference type or a Nullable<T> parameter.
        return !target.IsValueType || Nullable.GetUnderlyingType(target) != null;
      }

      Type valueType = value.GetType();

      // Unwrap Nullable<T> parameter targets.
      Type coreTarget = Nullable.GetUnderlyingType(target) ?? target;

      // IsInstanceOfType accepts the exact type, subclasses and implemented interfaces; for a
      // Nullable target it is checked against the underlying type, since a boxed Nullable<T> is a
      // boxed T.
      if (coreTarget.IsInstanceOfType(value))
      {
        return true; // already compatible
      }

      try
      {
        // Enums are built from an Int32 conversion, so the string "2" or the long 2 both give the
        // enum value 2; a value outside Int32 range throws and the candidate is rejected.
        if (coreTarget.IsEnum)
        {
          result = Enum.ToObject(coreTarget, Convert.ToInt32(value, CultureInfo.InvariantCulture));
          return true;
        }

        // Example: the string "3.5" to a double parameter becomes 3.5 under the invariant culture,
        // while "abc" throws FormatException and 300 to a byte throws OverflowException, rejecting
        // the candidate.
        if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(coreTarget))
        {
          result = Convert.ChangeType(value, coreTarget, CultureInfo.InvariantCulture);
          return true;
        }
      }
      catch
      {
        // Conversion not possible; candidate is rejected.
      }

      return false;
    }
  }
}
