/*
 * Holds one error report as three free-text strings (message, resolution and severity), which JAXB
 * reads and writes directly through the fields and emits in that order. The getters and setters
 * only store and return values, with no checks. Each field starts null until a setter or
 * unmarshalling fills it.
 */
namespace be.recipe.services.core
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = @"recipeError", propOrder = new string[] { "message", "resolution", "severity" })]
	public class RecipeError : global::java.lang.Object
	{
		protected internal string message;
		protected internal string resolution;
		protected internal string severity;
		
		public virtual string getMessage()
		{
			return this.message;
		}
		
		public virtual string getResolution()
		{
			return this.resolution;
		}
		
		[global::IKVM.Attributes.LineNumberTable(43)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecipeError() : base()
		{
		}
		
		public virtual void setMessage(string value)
		{
			this.message = value;
		}
		
		public virtual void setResolution(string value)
		{
			this.resolution = value;
		}
		
		public virtual string getSeverity()
		{
			return this.severity;
		}
		
		public virtual void setSeverity(string value)
		{
			this.severity = value;
		}
	}
}
