// Stand-in for javax.xml.ws.spi.Provider (JAX-WS API): the service provider base; the namespace is imported by the generated port types.
namespace javax.xml.ws.spi
{
    public abstract class Provider : java.lang.Object
    {
        protected Provider() { }
    }
}
