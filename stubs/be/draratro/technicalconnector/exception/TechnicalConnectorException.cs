// Stand-in for the draratro technical connector's exceptions (ConnectorException, TechnicalConnectorException, UnsealConnectorException).
namespace be.draratro.technicalconnector.exception
{
    /// <summary>Root of the connector's checked exceptions.</summary>
    public class ConnectorException : global::java.lang.Exception
    {
        public ConnectorException(string message) : base(message) { }
        public ConnectorException(string message, global::System.Exception cause) : base(message, cause) { }
    }

    /// <summary>A technical failure in the connector: configuration, transport, crypto, keys.</summary>
    public class TechnicalConnectorException : ConnectorException
    {
        public TechnicalConnectorException(string message) : base(message) { }
        public TechnicalConnectorException(string message, global::System.Exception cause) : base(message, cause) { }
    }

    /// <summary>Unsealing failed; the result lists the errors and warnings found.</summary>
    public class UnsealConnectorException : TechnicalConnectorException
    {
        private readonly global::be.belvilio.draratro.etee.crypto.status.CryptoResult unsealResult;

        public UnsealConnectorException(global::be.belvilio.draratro.etee.crypto.status.CryptoResult result, global::System.Exception cause)
            : base("Unsealing failed: " + result, cause)
        {
            unsealResult = result;
        }

        public virtual global::be.belvilio.draratro.etee.crypto.status.CryptoResult getUnsealResult() { return unsealResult; }
    }
}
