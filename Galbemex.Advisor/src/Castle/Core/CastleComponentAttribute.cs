/*
 * Class attribute carrying a key, an optional service type and a lifestyle; the shorter
 * constructors chain down to the three-argument one, filling in a null service and
 * LifestyleType.Undefined.
 */
namespace Castle.Core
{
	using System;

    /// <summary>
    /// AllowMultiple is true, so one class may carry several of these, each with its own key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    internal class CastleComponentAttribute : LifestyleAttribute
	{
		private readonly Type service;
		private readonly string key;

		public CastleComponentAttribute(string key): this(key, null)
		{
		}
		
		public CastleComponentAttribute(string key, Type service): this(key, service, LifestyleType.Undefined)
		{
		}

		public CastleComponentAttribute(string key, Type service, LifestyleType lifestyle) : base(lifestyle)
		{
			this.key = key;
			this.service = service;
		}

		public Type Service
		{
			get { return service; }
		}

		public string Key
		{
			get { return key; }
		}
	}
}
