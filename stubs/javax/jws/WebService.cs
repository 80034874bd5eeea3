// Stand-in for the javax.jws annotations (JSR-181 Web Services Metadata): WebService, WebMethod, WebParam, WebResult.
using System;
using javax.xml.bind.annotation;

namespace javax.jws
{
    public interface WebService { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class WebServiceAttribute : JaxbAnnotationAttribute, WebService
    {
        public WebServiceAttribute() { }
        public WebServiceAttribute(object[] definition) : base(definition) { }
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string targetNamespace { get { return GetString("targetNamespace"); } set { Set("targetNamespace", value); } }
        public string serviceName { get { return GetString("serviceName"); } set { Set("serviceName", value); } }
        public string portName { get { return GetString("portName"); } set { Set("portName", value); } }
        public string wsdlLocation { get { return GetString("wsdlLocation"); } set { Set("wsdlLocation", value); } }
        public string endpointInterface { get { return GetString("endpointInterface"); } set { Set("endpointInterface", value); } }
    }

    public interface WebMethod { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebMethodAttribute : JaxbAnnotationAttribute, WebMethod
    {
        public WebMethodAttribute() { }
        public WebMethodAttribute(object[] definition) : base(definition) { }
        public string operationName { get { return GetString("operationName"); } set { Set("operationName", value); } }
        public string action { get { return GetString("action"); } set { Set("action", value); } }
        public bool exclude { get { return GetBool("exclude"); } set { Set("exclude", value); } }
    }

    public interface WebParam { }

    /// <summary>
    /// This stub has no mode member, which the JSR-181 WebParam has (IN, OUT or INOUT).
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class WebParamAttribute : JaxbAnnotationAttribute, WebParam
    {
        public WebParamAttribute() { }
        public WebParamAttribute(object[] definition) : base(definition) { }
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string partName { get { return GetString("partName"); } set { Set("partName", value); } }
        public string targetNamespace { get { return GetString("targetNamespace"); } set { Set("targetNamespace", value); } }
        public bool header { get { return GetBool("header"); } set { Set("header", value); } }
    }

    public interface WebResult { }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.ReturnValue)]
    public sealed class WebResultAttribute : JaxbAnnotationAttribute, WebResult
    {
        public WebResultAttribute() { }
        public WebResultAttribute(object[] definition) : base(definition) { }
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string partName { get { return GetString("partName"); } set { Set("partName", value); } }
        public string targetNamespace { get { return GetString("targetNamespace"); } set { Set("targetNamespace", value); } }
        public bool header { get { return GetBool("header"); } set { Set("header", value); } }
    }
}
