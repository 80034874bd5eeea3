/*
 * Declares the single call through which a component receives a PropertyHandler.
 */
namespace be.business.connector.common
{
	public interface Initializer
	{
		void initialize(be.business.connector.core.utils.PropertyHandler ph);
	}
}
