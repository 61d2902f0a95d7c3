/*
 * Abstract class attribute holding a lifestyle value that the constructor sets and the public
 * property may later overwrite.
 */
namespace Castle.Core
{
	using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	internal abstract class LifestyleAttribute : Attribute
	{
		private LifestyleType type;

		protected LifestyleAttribute(LifestyleType type) {
			this.type = type;
		}
        public LifestyleType Lifestyle {
			get { return type; }
			set { type = value; }
		}
	}
}
