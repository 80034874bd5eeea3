// Stand-in for the draratro connector's .NET eID reader (BeIDNetInstantiator): a device stand-in whose card is set by configuration.
using System.Collections.Generic;
using be.draratro.technicalconnector.beid;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.service.sts.security;

namespace be.belvilio.draratro.technicalconnector.beid
{
    /// <summary>
    /// The stand-in card holds the SSIN of setting beid.ssin (else user.inss) and the name of
    /// beid.name; its authentication key is made once per SSIN and process, as a card keeps its key.
    /// Without an SSIN there is no card in the reader.
    /// </summary>
    public class BeIDNetInstantiator : global::java.lang.Object, BeIDInstantiator
    {
        private static readonly Dictionary<string, Credential> keys = new Dictionary<string, Credential>();

        public virtual BeIDCard getCard()
        {
            ConfigValidator config = ConfigFactory.getConfigValidator();
            string ssin = config.getProperty("beid.ssin", config.getProperty("user.inss"));
            if (string.IsNullOrEmpty(ssin)) return null;
            string name = config.getProperty("beid.name", "eID holder " + ssin);
            Credential key;
            lock (keys)
            {
                if (!keys.TryGetValue(ssin, out key))
                {
                    key = Credential.generate("CN=" + name.Replace(",", " ") + " (Authentication), SERIALNUMBER=" + ssin + ", C=BE", 3650);
                    keys[ssin] = key;
                }
            }
            return new BeIDCard(ssin, name, key);
        }
    }
}
