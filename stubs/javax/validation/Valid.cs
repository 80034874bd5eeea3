// Stand-in for javax.validation.Valid (Bean Validation API): marks a property whose value is validated in turn.
using System;

namespace javax.validation
{
    public interface Valid { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class ValidAttribute : Attribute, Valid
    {
        public ValidAttribute() { }
        public ValidAttribute(object[] definition) { }
    }
}
