// Stand-in for javax.xml.bind.JAXBException and its subclasses (JAXB API): failures of binding, marshalling and unmarshalling.
using System;

namespace javax.xml.bind
{
    [Serializable]
    public class JAXBException : java.lang.Exception
    {
        private readonly string errorCode;
        private Exception linkedException;

        public JAXBException(string message) : base(message) { }

        public JAXBException(string message, string errorCode) : base(message) { this.errorCode = errorCode; }

        public JAXBException(Exception exception) : base(exception) { linkedException = exception; }

        public JAXBException(string message, Exception exception) : base(message, exception) { linkedException = exception; }

        public JAXBException(string message, string errorCode, Exception exception) : base(message, exception)
        {
            this.errorCode = errorCode;
            linkedException = exception;
        }

        public virtual string getErrorCode() { return errorCode; }

        public virtual Exception getLinkedException() { return linkedException; }

        public virtual void setLinkedException(Exception exception) { linkedException = exception; }

        /// <summary>
        /// When the linked exception is null, this falls back to the base cause, while JAXB's
        /// getCause returns only the linked exception. No toString override adds the
        /// linked-exception text that JAXB appends.
        /// </summary>
        public override Exception getCause() { return linkedException ?? base.getCause(); }
    }

    [Serializable]
    public class MarshalException : JAXBException
    {
        public MarshalException(string message) : base(message) { }
        public MarshalException(Exception exception) : base(exception) { }
        public MarshalException(string message, Exception exception) : base(message, exception) { }
    }

    [Serializable]
    public class UnmarshalException : JAXBException
    {
        public UnmarshalException(string message) : base(message) { }
        public UnmarshalException(Exception exception) : base(exception) { }
        public UnmarshalException(string message, Exception exception) : base(message, exception) { }
    }

    [Serializable]
    public class PropertyException : JAXBException
    {
        public PropertyException(string message) : base(message) { }
        public PropertyException(string name, object value) : base("property \"" + name + "\" not supported (value " + value + ")") { }
    }

    [Serializable]
    public class DataBindingException : java.lang.RuntimeException
    {
        public DataBindingException(string message, Exception cause) : base(message, cause) { }
        public DataBindingException(Exception cause) : base(cause) { }
    }
}
