// Stand-in for the draratro connector's KGSS client interface (be.draratro.technicalconnector.service.kgss.KgssService).
namespace be.draratro.technicalconnector.service.kgss
{
    /// <summary>Key service: creates content keys for allowed readers and hands them out again by id.</summary>
    public interface KgssService
    {
        /// <summary>A new key; the request is sealed for KGSS's ETK, the reply unsealed with the private keys.</summary>
        global::be.belvilio.draratro.etee.kgss._1_0.protocol.GetNewKeyResponseContent getNewKey(
            global::be.belvilio.draratro.etee.kgss._1_0.protocol.GetNewKeyRequestContent request,
            global::be.draratro.technicalconnector.service.sts.security.Credential encryption,
            global::java.util.Map encryptionPrivateKeys, byte[] kgssEtk);

        /// <summary>A known key by id; the call is SAML secured so KGSS can check the reader.</summary>
        global::be.belvilio.draratro.etee.kgss._1_0.protocol.GetKeyResponseContent getKey(
            global::be.belvilio.draratro.etee.kgss._1_0.protocol.GetKeyRequestContent request,
            global::be.draratro.technicalconnector.service.sts.security.Credential holderOfKey,
            global::be.draratro.technicalconnector.service.sts.security.Credential encryption,
            global::org.w3c.dom.Element assertion, global::java.util.Map encryptionPrivateKeys, byte[] kgssEtk);
    }
}
