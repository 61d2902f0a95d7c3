// AVWinHost: plays AVWin's part. It runs a script of late-bound calls (create by type name, set
// properties, call methods by name) against the back end's real classes. See README.md.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

// Script variables by name, shared by all commands. "new" and a trailing "-> name" write them, ref
// and out arguments land here under their parameter names, and paths and "$name" arguments read
// them.
var vars = new Dictionary<string, object?>();
// With no argument or "-", the script comes from standard input. Splitting on '\n' leaves a
// carriage return on Windows line ends, and the Trim on each line removes it.
var lines = args.Length == 0 || args[0] == "-" ? Console.In.ReadToEnd().Split('\n') : File.ReadAllLines(args[0]);
// Each DLL beside the host is loaded first so that FindType can reach back-end types by name.
// Files that are not .NET assemblies throw BadImageFormatException and are skipped.
foreach (var dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
{
    try { Assembly.LoadFrom(dll); } catch (BadImageFormatException) { }
}

for (int n = 0; n < lines.Length; n++)
{
    // A quoted token keeps its spaces and loses its quotes, with no escapes. For example, call
    // a.Say "hi there" -> r gives call, a.Say, hi there, -> and r.
    var tokens = Regex.Matches(lines[n].Trim(), "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();
    if (tokens.Count == 0 || tokens[0].StartsWith('#')) continue;
    try
    {
        string? target = null;
        // The trailing "-> name" is cut off before dispatch, so Invoke does not count it as
        // arguments.
        if (tokens.Count > 2 && tokens[^2] == "->") { target = tokens[^1]; tokens.RemoveRange(tokens.Count - 2, 2); }
        object? result = null;
        switch (tokens[0])
        {
            case "new":
                // The new object goes straight into the named variable, and result stays null.
                vars[tokens[1]] = Invoke(FindType(tokens[2]).GetConstructors(), null, tokens.Skip(3).ToList());
                break;
            case "set":
                // set c.Address.City Oslo reads c.Address and sets its City property, converting
                // the text to the property's type. Fields cannot be set this way.
                var (owner, name) = Resolve(tokens[1], true);
                var prop = owner!.GetType().GetProperty(name) ?? throw new MissingMemberException(owner.GetType().FullName, name);
                prop.SetValue(owner, Convert(tokens[2], prop.PropertyType));
                break;
            case "call":
                var (instance, method) = Resolve(tokens[1], true);
                // Every public method with this name is a candidate overload for Invoke.
                result = Invoke(instance!.GetType().GetMethods().Where(m => m.Name == method), instance, tokens.Skip(2).ToList());
                break;
            case "static":
                // The type name is everything before the last dot, so static System.Math.Max 3 4
                // looks for Max on System.Math.
                int dot = tokens[1].LastIndexOf('.');
                result = Invoke(FindType(tokens[1][..dot]).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == tokens[1][(dot + 1)..]), null, tokens.Skip(2).ToList());
                break;
            case "wait":
                // The optional third token is the timeout in seconds, 60 when absent. The path
                // must yield a bool, and it is polled every 100 ms.
                var deadline = DateTime.UtcNow.AddSeconds(tokens.Count > 2 ? double.Parse(tokens[2], CultureInfo.InvariantCulture) : 60);
                while (!(bool)Get(tokens[1])!)
                {
                    if (DateTime.UtcNow > deadline) throw new TimeoutException("wait " + tokens[1]);
                    Thread.Sleep(100);
                }
                break;
            case "print":
                Print(Get(tokens[1]));
                break;
            default:
                throw new InvalidOperationException("unknown command " + tokens[0]);
        }
        // Only call and static echo a non-null result. A target on new, set, wait or print
        // receives null.
        if (target != null) vars[target] = result;
        else if (tokens[0] is "call" or "static" && result != null) Console.WriteLine(Text(result));
    }
    catch (Exception ex)
    {
        while (ex is TargetInvocationException { InnerException: not null }) ex = ex.InnerException;
        // Line numbers count from 1. The loop above peels the TargetInvocationException wrappers
        // from reflection, so the back end's own exception is reported.
        Console.WriteLine($"line {n + 1}: {ex.GetType().FullName}: {ex.Message}");
        Console.Error.WriteLine(ex);
        // The first failing line ends the script with exit code 1. Reaching the end returns 0.
        return 1;
    }
}
return 0;

// When Type.GetType finds nothing, the first loaded assembly that knows the full name wins.
Type FindType(string name) =>
    Type.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
    ?? throw new TypeLoadException("unknown type " + name);

(object? Owner, string Name) Resolve(string path, bool lastIsMember)
{
    // For a.B.C, a is a variable, the loop walks B, and the method returns the value of a.B with
    // the name C. A bare a returns a's value with the name a.
    var parts = path.Split('.');
    object? value = vars.TryGetValue(parts[0], out var v) ? v : throw new KeyNotFoundException("unknown variable " + parts[0]);
    for (int i = 1; i < parts.Length - (lastIsMember ? 1 : 0); i++)
        value = Member(value!, parts[i]);
    return (value, parts[^1]);
}

// A public property is preferred over a field of the same name.
object? Member(object owner, string name) =>
    owner.GetType().GetProperty(name) is { } p ? p.GetValue(owner)
    : owner.GetType().GetField(name) is { } f ? f.GetValue(owner) : throw new MissingMemberException(owner.GetType().FullName, name);

object? Get(string path)
{
    var (owner, name) = Resolve(path, true);
    // Without a dot, Resolve already returned the variable's value as the owner.
    return path.Contains('.') ? Member(owner!, name) : owner;
}

object? Invoke(IEnumerable<MethodBase> candidates, object? instance, List<string> arguments)
{
    // Only overloads with exactly as many parameters as arguments are tried, in reflection's
    // order. The first one whose arguments all convert is called.
    foreach (var method in candidates.Where(m => m.GetParameters().Length == arguments.Count))
    {
        var parameters = method.GetParameters();
        var values = new object?[parameters.Length];
        // A conversion failure, including one thrown inside a Parse method or constructor, skips
        // to the next overload.
        try
        {
            // Out parameters start as null and ignore their text. Ref parameters are converted to
            // their element type.
            for (int i = 0; i < parameters.Length; i++)
                values[i] = parameters[i].IsOut ? null : Convert(arguments[i], parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType()! : parameters[i].ParameterType);
        }
        catch (Exception ex) when (ex is FormatException or InvalidCastException or ArgumentException or OverflowException or MissingMethodException or TargetInvocationException) { continue; }
        var result = method is ConstructorInfo c ? c.Invoke(values) : method.Invoke(instance, values);
        // Ref and out values after the call become variables, so later lines can pass them as
        // $name.
        foreach (var p in parameters.Where(p => p.ParameterType.IsByRef))
        {
            vars[p.Name!] = values[p.Position];
            Console.WriteLine($"out {p.Name} = {Text(values[p.Position])}");
        }
        // A Task is awaited synchronously. For Task<T> its Result becomes the value; a plain Task
        // gives null.
        if (result is Task task) { task.GetAwaiter().GetResult(); result = task.GetType().IsGenericType ? task.GetType().GetProperty("Result")!.GetValue(task) : null; }
        return result;
    }
    throw new MissingMethodException($"no member takes ({string.Join(", ", arguments)})");
}

object? Convert(string text, Type type)
{
    // A variable that is null or already fits the type passes through unchanged. Otherwise its
    // text is converted, so $n holding the int 5 becomes "5" for a string parameter.
    if (text.StartsWith('$')) return Get(text[1..]) is var v && (v is null || type.IsInstanceOfType(v)) ? v : Convert(Text(v), type);
    if (text == "null") return null;
    type = Nullable.GetUnderlyingType(type) ?? type;
    if (type == typeof(string) || type == typeof(object)) return text;
    if (type.IsEnum) return Enum.Parse(type, text, true);
    // Invariant culture makes "1.5" become 1.5 for a double on any machine.
    if (type.IsPrimitive || type == typeof(decimal)) return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
    if (type == typeof(Uri)) return new Uri(text);
    // Other types try, in order, a static Parse(string, IFormatProvider), a static Parse(string),
    // and then a constructor taking a string.
    var parse = type.GetMethod("Parse", new[] { typeof(string), typeof(IFormatProvider) });
    if (parse != null && parse.IsStatic) return parse.Invoke(null, new object[] { text, CultureInfo.InvariantCulture });
    parse = type.GetMethod("Parse", new[] { typeof(string) });
    if (parse != null && parse.IsStatic) return parse.Invoke(null, new object[] { text });
    return (type.GetConstructor(new[] { typeof(string) }) ?? throw new InvalidCastException($"cannot make {type} from text")).Invoke(new object[] { text });
}

string Text(object? value) => value switch
{
    null => "null",
    IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
    _ => value.ToString() ?? ""
};

void Print(object? value)
{
    // Strings are handled before the IEnumerable branch, so they print whole rather than char by
    // char.
    if (value is null || value is string || value.GetType().IsPrimitive || value is IFormattable) Console.WriteLine(Text(value));
    else if (value is IEnumerable items) foreach (var item in items) Print(item);
    else
    {
        // Indexers are skipped because they cannot be read without arguments.
        var properties = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToList();
        if (properties.Count == 0) Console.WriteLine(Text(value));
        foreach (var p in properties)
        {
            object? v;
            // A throwing getter shows its message in parentheses instead of ending the script.
            try { v = p.GetValue(value); } catch (Exception ex) { v = "(" + (ex.InnerException ?? ex).Message + ")"; }
            // A collection-valued property prints inline, for example Tags = [a, b].
            Console.WriteLine($"{p.Name} = {(v is IEnumerable e and not string ? "[" + string.Join(", ", e.Cast<object?>().Select(Text)) + "]" : Text(v))}");
        }
    }
}
