/*
 * Describes a prescriber as it appears in a search result, by ID and type. Simple takes the type
 * at construction and lets the ID be set afterwards through a fluent setter that returns the same
 * instance; until then id() is null.
 */
using be.recipe.api.prescriber;

namespace be.recipe.api.projections
{
	public interface SearchResult
	{
		public interface Prescriber
		{
			be.recipe.api.prescriber.Prescriber.ID id();

			PrescriberType type();

			public class Simple : java.lang.Object, Prescriber
			{
				private PrescriberType type_0;

				protected internal be.recipe.api.prescriber.Prescriber.ID id_0;

				public static Prescriber.Simple type(PrescriberType type)
				{
					return new Prescriber.Simple(type);
				}

				public virtual Prescriber.Simple id(be.recipe.api.prescriber.Prescriber.ID id)
				{
					this.id_0 = id;
					return this;
				}

				public Simple(PrescriberType type)
				{
					this.type_0 = type;
				}

				public virtual be.recipe.api.prescriber.Prescriber.ID id()
				{
					return this.id_0;
				}

				public virtual PrescriberType type()
				{
					return this.type_0;
				}
			}
		}
	}
}
