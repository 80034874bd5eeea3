// Stand-in for javax.validation.constraints (Bean Validation API): the NotNull, Min and Max constraint annotations.
using System;

namespace javax.validation.constraints
{
    public interface NotNull { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class NotNullAttribute : Attribute, NotNull
    {
        public NotNullAttribute() { }
        public string message { get; set; } = "{javax.validation.constraints.NotNull.message}";
    }

    public interface Min { }

    /// <summary>The value must be at least value.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class MinAttribute : Attribute, Min
    {
        public MinAttribute(long value) { this.value = value; }
        public long value { get; }
        public string message { get; set; } = "{javax.validation.constraints.Min.message}";
    }

    public interface Max { }

    /// <summary>The value must be at most value.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class MaxAttribute : Attribute, Max
    {
        public MaxAttribute(long value) { this.value = value; }
        public long value { get; }
        public string message { get; set; } = "{javax.validation.constraints.Max.message}";
    }
}
