namespace Castle.Core
{
	/// <summary>
	/// Decorates a property of a component to stating that it should not be 
	/// be wired at component creation time.
	/// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
	internal sealed class DoNotWireAttribute : System.Attribute
	{
		/// <summary>
		/// Carries no data; its presence alone marks the property as skipped when the component is
		/// wired.
		/// </summary>
		public DoNotWireAttribute()
		{
		}
	}
}
