/*
 * Wraps one non-null object and reaches its public properties by name through reflection, so
 * callers can read, set, construct and walk values without compile-time types. A value whose
 * declared property type is registered with TypeFactory goes through its converter. The
 * converter's list is flattened: no items gives null, one item gives that item, several give the
 * whole ArrayList. Nested objects come back in new ResultData wrappers, and GetSource hands back
 * the wrapped object itself.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace DraneTia.AVWin.Shared.ComInterop {
	public class ResultData {
		private object _data;
		/// <summary>
		/// Runtime type of the wrapped object, so lookups include properties of derived classes.
		/// </summary>
		private Type _type;
		public ResultData(object data) {
			if (data == null) {
				throw new ArgumentNullException("data");
			}
			_data = data;
			_type = _data.GetType();
		}
		public object GetValue(string name) {
			PropertyInfo pi = _type.GetProperty(name) ?? throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "No property with name '{0}' found.", new object[] { name }));
			object value = pi.GetValue(_data, null);
			// The converter is picked by the property's declared type, not the value's type; a
			// Guid property turns into one string through the default registration, so its text is
			// returned instead of the Guid.
			if (value != null && TypeFactory.Instance.IsRegistered(pi.PropertyType.FullName)) {
				ArrayList result = new ArrayList();
				TypeFactory.Instance.GetAvSource(pi.PropertyType.FullName, value, result);
				if (result.Count == 0) {
					return null;
				}
				if (result.Count == 1) {
					return result[0];
				}
				return result;
			}
			return value;
		}
		/// <summary>
		/// Byte arrays are written raw and other unregistered values as ToString text; a registered
		/// type's single converted item is written as text, while several items raise
		/// InvalidOperationException.
		/// </summary>
		public void WriteValueToFile(string name, string fileName) {
			PropertyInfo pi = _type.GetProperty(name) ?? throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "No property with name '{0}' found.", new object[] { name }));
			object value = pi.GetValue(_data, null);
			if (value != null && TypeFactory.Instance.IsRegistered(pi.PropertyType.FullName)) {
				ArrayList result = new ArrayList();
				TypeFactory.Instance.GetAvSource(pi.PropertyType.FullName, value, result);
				if (result.Count == 0) {
					File.WriteAllText(fileName, "");
				}
				if (result.Count == 1) {
					File.WriteAllText(fileName, result[0].ToString());
					return;
				}
				throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Property with name '{0}' cannot be written to file.", new object[] { name }));
			}
			// Exact type test: only a byte[] value is written as binary.
			if (value.GetType() == typeof(byte[])) {
				File.WriteAllBytes(fileName, (byte[])value);
			} else {
				File.WriteAllText(fileName, value.ToString());
			}
		}
		public void SetValue(string name, object newValue) {
			if (name == null) {
				throw new ArgumentNullException("name");
			}
			PropertyInfo pi = _type.GetProperty(name) ?? throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "No property with name '{0}' found.", new object[] { name }));
			// Conversion runs only when the runtime type differs from the property type, and for
			// Nullable<T> it compares against T, so a Guid given to a Guid? property is assigned
			// directly; null skips conversion.
			if (newValue != null && pi.PropertyType != newValue.GetType()) {
				if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
					if (Nullable.GetUnderlyingType(pi.PropertyType) != newValue.GetType()) {
						newValue = TryConvertToCorrectType(newValue, Nullable.GetUnderlyingType(pi.PropertyType));
					}
				} else {
					newValue = TryConvertToCorrectType(newValue, pi.PropertyType);
				}
			}
			pi.SetValue(_data, newValue, null);
		}
		/// <summary>
		/// Same flattening as GetValue, but for a public static property, read with no instance.
		/// </summary>
		public object GetStaticValue(string name) {
			PropertyInfo pi = _type.GetProperty(name, BindingFlags.Static | BindingFlags.Public) ?? throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "No static property with name '{0}' found.", new object[] { name }));
			object value = pi.GetValue(null, null);
			if (value != null && TypeFactory.Instance.IsRegistered(pi.PropertyType.FullName)) {
				ArrayList result = new ArrayList();
				TypeFactory.Instance.GetAvSource(pi.PropertyType.FullName, value, result);
				if (result.Count == 0) {
					return null;
				}
				if (result.Count == 1) {
					return result[0];
				}
				return result;
			}
			return value;
		}
		/// <summary>
		/// The named property must hold an IList; the element at index is wrapped, and a null
		/// element yields null.
		/// </summary>
		public object GetDetailObject(string name, int index) {
			object obj = ((IList)_type.GetProperty(name).GetValue(_data, null))[index];
			ResultData resultData = null;
			if (obj != null) {
				resultData = new ResultData(obj);
			}
			return resultData;
		}
		public object GetDetailCount(string name) {
			return ((IList)_type.GetProperty(name).GetValue(_data, null)).Count;
		}
		/// <summary>
		/// Unlike GetValue, no TypeFactory conversion is applied; a non-null value is always
		/// wrapped.
		/// </summary>
		public ResultData GetObject(string name) {
			object value = _type.GetProperty(name).GetValue(_data, null);
			ResultData resultData = null;
			if (value != null) {
				resultData = new ResultData(value);
			}
			return resultData;
		}
		/// <summary>
		/// Looks up the converter by the type's FullName, the key registrations and GetValue use.
		/// </summary>
		public object GetAvSource() {
			ArrayList result = new ArrayList();
			TypeFactory.Instance.GetAvSource(_type.FullName, _data, result);
			// TypeFactory throws here when the wrapped object's type has no converter.
			if (result.Count == 0) {
				return null;
			}
			if (result.Count == 1) {
				return result[0];
			}
			return result;
		}
		public object GetSource() {
			return _data;
		}
		public void InitializeProperty(string name) {
			if (name == null) {
				throw new ArgumentNullException("name");
			}
			PropertyInfo pi = _type.GetProperty(name) ?? throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "No property with name '{0}' found.", new object[] { name }));
			Type propertyType = pi.PropertyType;
			// The interface mapping throws NotSupportedException itself, outside the try, so only
			// construction or assignment failures get the parameterless-constructor message.
			if (propertyType.IsInterface) {
				propertyType = GetConcreteTypeForInterface(propertyType);
			}
			try {
				object value = Activator.CreateInstance(propertyType);
				pi.SetValue(_data, value, null);
			} catch (Exception innerException) {
				throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Could not create a new instance of type '{0}'. Make sure it has a parameterless constructor.", new object[] { propertyType }), innerException);
			}
		}
		/// <summary>
		/// The property must already hold a list, for example one created by InitializeProperty;
		/// the item is added unconverted.
		/// </summary>
		public void AddListItem(string name, object item) {
			((IList)_type.GetProperty(name).GetValue(_data, null)).Add(item);
		}
		/// <summary>
		/// A generic interface is tried against List&lt;T&gt; of its first type argument, a
		/// non-generic one against ArrayList. For example IList&lt;string&gt; becomes
		/// List&lt;string&gt; and IEnumerable becomes ArrayList, while
		/// IDictionary&lt;string,int&gt; is not assignable from List&lt;string&gt; and throws.
		/// </summary>
		private static Type GetConcreteTypeForInterface(Type typeToInitialize) {
			if (typeToInitialize.IsGenericType) {
				Type type = typeof(System.Collections.Generic.List<>).MakeGenericType(new Type[]
				{
					typeToInitialize.GetGenericArguments()[0]
				});
				if (typeToInitialize.IsAssignableFrom(type)) {
					typeToInitialize = type;
				} else {
					throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Creating an instance of interface type '{0}' is not supported.", new object[] { typeToInitialize }));
				}
			} else {
				Type arrayListType = typeof(ArrayList);
				if (typeToInitialize.IsAssignableFrom(arrayListType)) {
					typeToInitialize = arrayListType;
				} else {
					throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Creating an instance of interface type '{0}' is not supported.", new object[] { typeToInitialize }));
				}
			}
			return typeToInitialize;
		}
		/// <summary>
		/// Searches only the target type for a public static op_Implicit taking the value's runtime
		/// type, then op_Explicit; with neither, the value is returned unchanged and
		/// PropertyInfo.SetValue decides whether it fits.
		/// </summary>
		private static object TryConvertToCorrectType(object newValue, Type requestedType) {
			MethodInfo implicitOperator = requestedType.GetMethod("op_Implicit", BindingFlags.Static | BindingFlags.Public, null, new Type[]
			{
				newValue.GetType()
			}, Array.Empty<ParameterModifier>());
			if (implicitOperator != null) {
				return implicitOperator.Invoke(null, new object[]
				{
					newValue
				});
			}
			MethodInfo explicitOperator = requestedType.GetMethod("op_Explicit", BindingFlags.Static | BindingFlags.Public, null, new Type[]
			{
				newValue.GetType()
			}, Array.Empty<ParameterModifier>());
			if (explicitOperator != null) {
				return explicitOperator.Invoke(null, new object[]
				{
					newValue
				});
			}
			return newValue;
		}
	}
}
