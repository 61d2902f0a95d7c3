/*
 * Keeps one lazily created registry, keyed by type full name, that pairs an optional constructor
 * with a required converter. ResultData asks whether a property type is registered and lets the
 * converter append output values to an ArrayList. CreateType invokes the stored constructor,
 * unwrapping ResultData arguments first. The constructor registers Guid before the instance is
 * handed out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace DraneTia.AVWin.Shared.ComInterop {
	public class TypeFactory {
		private static readonly Lazy<TypeFactory> _instance = new Lazy<TypeFactory>(() => {
			return new TypeFactory();
		});
		private IDictionary<string, MethodBase> _types;
		/// <summary>
		/// A name counts as registered when it has a converter; _types holds an entry only when a
		/// non-null method was given, so CreateType can still report Unknown type for a registered
		/// name.
		/// </summary>
		private IDictionary<string, Action<object, ArrayList>> _convert;
		public static TypeFactory Instance {
			get {
				return _instance.Value;
			}
		}
		private TypeFactory() {
			_types = new Dictionary<string, MethodBase>();
			_convert = new Dictionary<string, Action<object, ArrayList>>();
			RegisterDefault();
		}
		public ResultData CreateType(string type, ArrayList parameters) {
			if (string.IsNullOrEmpty(type)) {
				throw new ArgumentException("type is mandatory");
			}
			if (parameters == null) {
				throw new ArgumentNullException("parameters");
			}
			MethodBase method = null;
			_types.TryGetValue(type, out method);
			// A missing name leaves method null; a registered MethodBase that is not a constructor
			// fails this cast with InvalidCastException.
			ConstructorInfo constructorInfo = (ConstructorInfo)method;
			object[] array = new object[parameters.Count];
			for (int i = 0; i < parameters.Count; i++) {
				// Exact type test: ResultData arguments are replaced by their wrapped objects so
				// constructors receive real values.
				if (parameters[i] != null && parameters[i].GetType() == typeof(ResultData)) {
					array[i] = ((ResultData)parameters[i]).GetSource();
				} else {
					array[i] = parameters[i];
				}
			}
			if (constructorInfo != null) {
				return new ResultData(constructorInfo.Invoke(array));
			}
			throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Unknown type {0}", new object[] { type }));
		}
		public void RegisterType(string name, MethodBase method, Action<object, ArrayList> convert) {
			if (string.IsNullOrEmpty(name)) {
				throw new ArgumentException("Name mandatory");
			}
			if (convert == null) {
				throw new ArgumentNullException("convert");
			}
			// A repeated name is ignored without error, so the first registration wins.
			if (!IsRegistered(name)) {
				if (method != null) {
					_types.Add(name, method);
				}
				_convert.Add(name, convert);
			}
		}
		public bool IsRegistered(string name) {
			return _convert.ContainsKey(name);
		}
		public void GetAvSource(string name, object value, ArrayList result) {
			Action<object, ArrayList> action = null;
			this._convert.TryGetValue(name, out action);
			if (action != null) {
				action(value, result);
				return;
			}
			throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Unknown type {0}", new object[] { name }));
		}
		private void RegisterDefault() {
			this.RegisterGuid();
		}
		private void RegisterGuid() {
			// Adds exactly one string per Guid, so ResultData returns the Guid's text, while
			// CreateType builds a Guid from a string through Guid(string).
			void convert(object value, ArrayList result) {
				result.Add(value.ToString());
			}

			Type type = typeof(Guid);
			Type[] types = new Type[]
			{
				typeof(string)
			};
			ConstructorInfo constructor = type.GetConstructor(types);
			this.RegisterType(type.FullName, constructor, convert);
		}
	}
}
