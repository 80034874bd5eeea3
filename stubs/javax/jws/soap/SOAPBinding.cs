// Stand-in for javax.jws.soap.SOAPBinding (JSR-181 Web Services Metadata): the SOAP binding style of a service.
using System;
using javax.xml.bind.annotation;

namespace javax.jws.soap
{
    public interface SOAPBinding
    {
        /// <summary>Java enum SOAPBinding.ParameterStyle.</summary>
        public sealed class ParameterStyle
        {
            private ParameterStyle() { }
            [Serializable]
            public enum __Enum { BARE = 0, WRAPPED = 1 }
            public const __Enum BARE = __Enum.BARE;
            public const __Enum WRAPPED = __Enum.WRAPPED;
        }

        /// <summary>Java enum SOAPBinding.Style.</summary>
        public sealed class Style
        {
            private Style() { }
            [Serializable]
            public enum __Enum { DOCUMENT = 0, RPC = 1 }
            public const __Enum DOCUMENT = __Enum.DOCUMENT;
            public const __Enum RPC = __Enum.RPC;
        }

        /// <summary>Java enum SOAPBinding.Use.</summary>
        public sealed class Use
        {
            private Use() { }
            [Serializable]
            public enum __Enum { LITERAL = 0, ENCODED = 1 }
            public const __Enum LITERAL = __Enum.LITERAL;
            public const __Enum ENCODED = __Enum.ENCODED;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class SOAPBindingAttribute : JaxbAnnotationAttribute, SOAPBinding
    {
        public SOAPBindingAttribute() { }
        public SOAPBindingAttribute(object[] definition) : base(definition) { }
        public SOAPBinding.ParameterStyle.__Enum parameterStyle
        {
            get { object v = Get("parameterStyle"); return v is SOAPBinding.ParameterStyle.__Enum e ? e : SOAPBinding.ParameterStyle.__Enum.WRAPPED; }
            set { Set("parameterStyle", value); }
        }
        public SOAPBinding.Style.__Enum style
        {
            get { object v = Get("style"); return v is SOAPBinding.Style.__Enum e ? e : SOAPBinding.Style.__Enum.DOCUMENT; }
            set { Set("style", value); }
        }
        public SOAPBinding.Use.__Enum use
        {
            get { object v = Get("use"); return v is SOAPBinding.Use.__Enum e ? e : SOAPBinding.Use.__Enum.LITERAL; }
            set { Set("use", value); }
        }
    }
}
