// Stand-in server (replacement for the recipe and platform services, which can't be had here): the recipe v4 ports — reads each request with the project's protocol classes, unseals its content, runs the operation and seals the answer.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.recipe.core.v4;
using be.business.connector.core.utils;
using be.cyrevia.gfddpp.common.utils;

namespace StandIn.Server
{
    /// <summary>The ports of the recipe service, named by the last part of their URL path.</summary>
    public enum Port { Executor, Prescriber, Patient }

    /// <summary>One call being answered: who sent it, to which port, and its unsealed parameter.</summary>
    public sealed class RecipeCall
    {
        public Identity Caller;
        public Port Port;
        public string Operation;
        public object Request;
        public object Param;
        public RecipeStore Store;
        public Platform Platform;
        /// <summary>The insurability answer that rides along in the reply (GetPrescriptionForExecutor), if any.</summary>
        public be.belvilio.draratro.insurability.protocol.v2.GetInsurabilityForPharmacistResponse Insurability;

        /// <summary>The caller's pharmacy NIHII; refused when the session is not a pharmacy's.</summary>
        public string Pharmacy
        {
            get
            {
                if (Caller.PharmacyNihii == null) throw RecipeRefusal.NotAllowed("the session is not a pharmacy's (no pharmacy NIHII in the SAML token)");
                if (!Caller.IsRecognisedPharmacy) throw RecipeRefusal.NotAllowed("the pharmacy " + Caller.PharmacyNihii + " is not recognised");
                return Caller.PharmacyNihii;
            }
        }

        /// <summary>The caller's prescriber NIHII; refused when the session is not a prescriber's.</summary>
        public string Prescriber
        {
            get
            {
                if (Caller.PrescriberNihii == null) throw RecipeRefusal.NotAllowed("the session is not a prescriber's (no NIHII of a care provider or hospital in the SAML token)");
                return Caller.PrescriberNihii;
            }
        }

        /// <summary>The caller's SSIN; refused when the token names none.</summary>
        public string Ssin
        {
            get
            {
                if (Caller.Ssin == null) throw RecipeRefusal.NotAllowed("the SAML token names no SSIN");
                return Caller.Ssin;
            }
        }
    }

    /// <summary>
    /// Answers the SOAP calls of the three recipe v4 ports. The body element (e.g.
    /// CreatePrescriptionRequest) is read as its protocol type (CreatePrescriptionRequestType) by
    /// the project's JAXB helper; its Secured...Request content is unsealed with the recipe
    /// service's key and read as the operation's be.recipe.services.* parameter (MarshallerHelper,
    /// as the back end does). The operation's result is marshalled, sealed with the symmetric key
    /// the parameter carries, and sent back as Secured...Response of the *ResponseType element.
    /// Refusals are results with an error status; broken envelopes and security get SOAP faults.
    /// </summary>
    public sealed class RecipeService
    {
        private const string ProtocolNamespace = "be.belvilio.draratro.recipe.protocol.v4.";

        private delegate object Work(RecipeCall call);

        private sealed class Operation
        {
            public string Name;
            public Type ParamType;
            public Type ResultType;
            public Work Work;
        }

        private readonly Platform platform;
        private readonly RecipeStore store;
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        private static readonly Assembly ProtocolAssembly = typeof(SecuredContentType).Assembly;

        public RecipeService(Platform platform, RecipeStore store)
        {
            this.platform = platform;
            this.store = store;
            ExecutorOperations.Register(this);
            PrescriberOperations.Register(this);
            PatientOperations.Register(this);
        }

        /// <summary>Adds an operation: the body element is name + "Request", the answer name + "Response".</summary>
        internal void Add<TParam, TResult>(Port port, string name, Func<RecipeCall, TParam, TResult> work)
        {
            operations[port + "/" + name] = new Operation
            {
                Name = name,
                ParamType = typeof(TParam),
                ResultType = typeof(TResult),
                Work = call => work(call, (TParam)call.Param),
            };
        }

        /// <summary>Answers one SOAP request to the port; returns the reply envelope (a fault is thrown as SoapFault).</summary>
        public byte[] Handle(Port port, XmlDocument envelope)
        {
            XmlElement payload = Soap.Payload(envelope);
            string element = payload.LocalName;
            if (!element.EndsWith("Request", StringComparison.Ordinal))
            {
                throw new SoapFault(SoapFault.Client, "SOA-01001", "Not a request element: " + element);
            }
            string name = element.Substring(0, element.Length - "Request".Length);
            Operation op;
            if (!operations.TryGetValue(port + "/" + name, out op))
            {
                throw new SoapFault(SoapFault.Client, "SOA-01002", "The " + port.ToString().ToLowerInvariant() + " port has no operation " + name);
            }
            Identity caller = Soap.Authenticate(envelope, platform.Issuer);

            Type requestType = ProtocolType(name + "RequestType");
            object request;
            try
            {
                request = JaxContextCentralizer.getInstance().toObject(Class(requestType), payload.OuterXml);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-03004", "The " + element + " cannot be read: " + Message(e));
            }
            var secured = Invoke(request, "getSecured" + name + "Request") as SecuredContentType;
            if (secured == null || secured.getSecuredContent() == null)
            {
                throw new SoapFault(SoapFault.Client, "SOA-03005", "The " + element + " has no Secured" + name + "Request content");
            }
            byte[] plain;
            try
            {
                plain = DataUnsealer.unseal(platform.RecipePrivateKeys(), secured.getSecuredContent()).getContentAsByte();
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-02009", "The content of " + element + " is not sealed for the recipe service: " + Message(e));
            }
            object param;
            try
            {
                param = new MarshallerHelper(op.ParamType, typeof(object)).toObject(plain);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-03006", "The content of " + element + " is not a " + op.ParamType.Name + ": " + Message(e));
            }
            if (param == null || !op.ParamType.IsInstanceOfType(param))
            {
                throw new SoapFault(SoapFault.Client, "SOA-03006", "The content of " + element + " is not a " + op.ParamType.Name);
            }
            byte[] symmKey = Invoke(param, "getSymmKey") as byte[];
            if (symmKey == null || symmKey.Length == 0)
            {
                throw new SoapFault(SoapFault.Client, "SOA-03007", "The " + op.ParamType.Name + " carries no symmKey to seal the answer with");
            }

            var call = new RecipeCall { Caller = caller, Port = port, Operation = name, Request = request, Param = param, Store = store, Platform = platform };
            object result;
            string outcome;
            try
            {
                lock (store.Sync)
                {
                    result = op.Work(call);
                }
                SetStatus(result, null, name);
                outcome = "100";
            }
            catch (RecipeRefusal refusal)
            {
                result = Activator.CreateInstance(op.ResultType);
                SetStatus(result, refusal, name);
                var refused = result as be.recipe.services.core.ResponseType;
                if (refusal.PrescriptionStatus != null && refused != null)
                {
                    refused.getStatus().setPrescriptionStatus(refusal.PrescriptionStatus);
                    refused.getStatus().setStatusUpdater(refusal.StatusUpdater);
                }
                outcome = refusal.Code + " " + refusal.English;
            }
            Log.Info(port.ToString().ToLowerInvariant() + " " + name + " by " + caller + " -> " + outcome);

            byte[] resultXml = new MarshallerHelper(typeof(object), op.ResultType).toXMLByteArray(result);
            var securedResponse = new SecuredContentType();
            securedResponse.setSecuredContent(DataSealer.sealWithSymmKey(symmKey, resultXml));

            Type responseType = ProtocolType(name + "ResponseType");
            object response = Activator.CreateInstance(responseType);
            Invoke(response, "setSecured" + name + "Response", securedResponse);
            var status = new be.belvilio.draratro.commons.core.v1.StatusType();
            status.setCode("200");
            ((be.belvilio.draratro.commons.protocol.v2.StatusResponseType)response).setStatus(status);
            if (call.Insurability != null) Invoke(response, "setGetInsurabilityForPharmacistResponse", call.Insurability);
            object jaxbElement = Invoke(new be.belvilio.draratro.recipe.protocol.v4.ObjectFactory(), "create" + name + "Response", response);

            java.io.StringWriter writer = new java.io.StringWriter();
            javax.xml.bind.JAXBContext.newInstance(new java.lang.Class[] { Class(responseType) }).createMarshaller().marshal(jaxbElement, (java.io.Writer)writer);
            return Soap.Envelope(writer.toString(), call.Insurability?.getId());
        }

        /// <summary>Sets the result's status (success when no refusal) when it has none yet; results of every kind carry getStatus/setStatus.</summary>
        private static void SetStatus(object result, RecipeRefusal refusal, string operation)
        {
            MethodInfo set = result.GetType().GetMethod("setStatus", new[] { typeof(be.recipe.services.core.StatusType) });
            if (set == null)
            {
                if (refusal == null) return;
                throw new SoapFault(SoapFault.Server, "SOA-05001", refusal.English);
            }
            if (refusal == null && result.GetType().GetMethod("getStatus").Invoke(result, null) != null) return;
            set.Invoke(result, new object[] { Status(refusal, operation) });
        }

        /// <summary>The status of one action answered inside a result (the reservation updates): 100 when it runs, else its refusal's.</summary>
        internal static be.recipe.services.core.StatusType Outcome(RecipeCall call, Action action)
        {
            try
            {
                action();
                return Status(null, call.Operation);
            }
            catch (RecipeRefusal refusal)
            {
                Log.Info(call.Port.ToString().ToLowerInvariant() + " " + call.Operation + " refused: " + refusal.English);
                return Status(refusal, call.Operation);
            }
        }

        /// <summary>
        /// A status: code 100, or the refusal's code, message code and messages (FR/NL/EN) with a
        /// validation report of one violation on the whole request, named by the message code.
        /// </summary>
        internal static be.recipe.services.core.StatusType Status(RecipeRefusal refusal, string operation)
        {
            var status = new be.recipe.services.core.StatusType();
            status.setCode(refusal == null ? "100" : refusal.Code);
            if (refusal == null) return status;
            status.setMessageCode(refusal.MessageCode);
            var violation = new be.recipe.services.core.ValidationReport.Violation();
            violation.setName(refusal.MessageCode);
            violation.setPropertyPath("");
            violation.setUsecase(operation);
            violation.setTranslations(new be.recipe.services.core.ValidationReport.Violation.Translations());
            foreach (var text in new[] { Localised(refusal.English, be.recipe.services.core.LangageType.EN), Localised(refusal.Dutch ?? refusal.English, be.recipe.services.core.LangageType.NL), Localised(refusal.French ?? refusal.English, be.recipe.services.core.LangageType.FR) })
            {
                status.getMessages().add(text);
                violation.getTranslations().getMessages().add(text);
            }
            status.setValidationReport(new be.recipe.services.core.ValidationReport());
            status.getValidationReport().getViolations().add(violation);
            return status;
        }

        private static be.recipe.services.core.LocalisedString Localised(string text, be.recipe.services.core.LangageType lang)
        {
            var s = new be.recipe.services.core.LocalisedString();
            s.setValue(text);
            s.setLang(lang);
            return s;
        }

        private static Type ProtocolType(string simpleName)
        {
            Type t = ProtocolAssembly.GetType(ProtocolNamespace + simpleName);
            if (t == null) throw new SoapFault(SoapFault.Server, "SOA-05002", "No protocol type " + simpleName);
            return t;
        }

        internal static java.lang.Class Class(Type type)
        {
            return ikvm.runtime.Util.getFriendlyClassFromType(type);
        }

        private static object Invoke(object target, string method, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name != method || m.GetParameters().Length != args.Length) continue;
                ParameterInfo[] ps = m.GetParameters();
                bool fits = true;
                for (int i = 0; i < ps.Length; i++) fits &= args[i] == null || ps[i].ParameterType.IsInstanceOfType(args[i]);
                if (!fits) continue;
                try
                {
                    return m.Invoke(target, args);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
            throw new SoapFault(SoapFault.Server, "SOA-05003", target.GetType().Name + " has no method " + method);
        }

        internal static string Message(Exception e)
        {
            string message = e.Message;
            for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException) message += " / " + inner.Message;
            return message;
        }
    }
}
