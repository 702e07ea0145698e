/*
 * Declares attributes for annotating enum fields: TypeAttribute and its field-only subclass
 * ValueTypeAttribute carry a Type, DoubleAttribute carries a number, and the last two carry no
 * data.
 */
namespace PineCone.Helper
{
    using System;

    #region Value object attributes

    [AttributeUsage(AttributeTargets.Field)]
    public class ValueTypeAttribute : TypeAttribute
	{
		public ValueTypeAttribute(Type type) : base(type)
		{
		}
	}

	public class TypeAttribute : Attribute
	{
        public Type Value { get; private set; }

        public TypeAttribute(Type type)
		{
            this.Value = type;
		}
	}

	public class DoubleAttribute : Attribute
	{
		public double Value { get; private set; }

		public DoubleAttribute(double value)
		{
			Value = value;
		}
	}
	
	#endregion
	
    [AttributeUsage(AttributeTargets.Field)]
    public class AllowFreeFormByDefaultAttribute : Attribute
    {
    }
    
    public class DelimiterAttribute : Attribute
    {
    }
}
