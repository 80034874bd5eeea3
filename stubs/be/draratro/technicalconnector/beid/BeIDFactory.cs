// Stand-in for the draratro connector's eID card access (BeIDFactory and the card): the card reader is a plain stand-in device.
using System.Collections.Generic;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security;

namespace be.draratro.technicalconnector.beid
{
    /// <summary>Reads an eID card through the instantiator that was set.</summary>
    public interface BeIDInstantiator
    {
        BeIDCard getCard();
    }

    /// <summary>The eID card in the reader: the holder's SSIN and name and the card's authentication key.</summary>
    public class BeIDCard : global::java.lang.Object
    {
        private readonly string ssin;
        private readonly string name;
        private readonly Credential authentication;

        public BeIDCard(string ssin, string name, Credential authentication)
        {
            this.ssin = ssin;
            this.name = name;
            this.authentication = authentication;
        }

        public virtual string getSsin() { return ssin; }
        public virtual string getName() { return name; }
        public virtual Credential getAuthenticationCredential() { return authentication; }
    }

    public class BeIDFactory : global::java.lang.Object
    {
        private static BeIDInstantiator instantiator;

        public static void setInstantiator(BeIDInstantiator value) { instantiator = value; }

        /// <summary>The card in the reader; uses the .NET reader stand-in when no instantiator was set.</summary>
        public static BeIDCard getBeIDCard()
        {
            BeIDInstantiator reader = instantiator ?? new global::be.belvilio.draratro.technicalconnector.beid.BeIDNetInstantiator();
            BeIDCard card = reader.getCard();
            if (card == null) throw new TechnicalConnectorException("No eID card in the reader");
            return card;
        }
    }
}
