// Stand-in for the etee crypto status types (CryptoResult, NotificationError, NotificationWarning) of the draratro connector.
namespace be.belvilio.draratro.etee.crypto.status
{
    /// <summary>The errors and warnings found while sealing or unsealing.</summary>
    public class CryptoResult : global::java.lang.Object
    {
        private readonly global::java.util.List errors = new global::java.util.ArrayList();
        private readonly global::java.util.List warnings = new global::java.util.ArrayList();

        public virtual global::java.util.List getErrors() { return errors; }
        public virtual global::java.util.List getWarnings() { return warnings; }
        public virtual bool hasErrors() { return !errors.isEmpty(); }

        public override string toString()
        {
            return "errors=" + errors + ", warnings=" + warnings;
        }
    }

    /// <summary>One error found while unsealing.</summary>
    public sealed class NotificationError : global::java.lang.Object
    {
        public static readonly NotificationError NOT_SEALED_FORMAT = new NotificationError("NOT_SEALED_FORMAT", "the data is not a sealed message");
        public static readonly NotificationError NOT_ADDRESSED_TO_ME = new NotificationError("NOT_ADDRESSED_TO_ME", "no key of mine can open the message");
        public static readonly NotificationError INTEGRITY_FAILED = new NotificationError("INTEGRITY_FAILED", "the message was altered or the key is wrong");
        public static readonly NotificationError WRONG_KIND = new NotificationError("WRONG_KIND", "the message was sealed another way");

        private readonly string code;
        private readonly string message;

        private NotificationError(string code, string message)
        {
            this.code = code;
            this.message = message;
        }

        public string name() { return code; }
        public string getMessage() { return message; }
        public override string toString() { return code + " (" + message + ")"; }
    }

    /// <summary>One warning found while unsealing.</summary>
    public sealed class NotificationWarning : global::java.lang.Object
    {
        private readonly string code;

        public NotificationWarning(string code) { this.code = code; }

        public string name() { return code; }
        public override string toString() { return code; }
    }
}
