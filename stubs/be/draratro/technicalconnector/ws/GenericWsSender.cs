// Stand-in for the draratro connector's generic web-service sender interface (be.draratro.technicalconnector.ws.GenericWsSender).
namespace be.draratro.technicalconnector.ws
{
    /// <summary>Sends a GenericRequest as a SOAP 1.1 message over HTTP and returns the reply body.</summary>
    public interface GenericWsSender
    {
        global::be.draratro.technicalconnector.ws.domain.GenericResponse send(global::be.draratro.technicalconnector.ws.domain.GenericRequest request);
    }
}
