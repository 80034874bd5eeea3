/*
 * Describes the person giving a mandate by patient ID, first name and last name. Simple is a
 * mutable holder whose fluent setters return the same instance, so mandateGiver(id) followed by
 * firstName and lastName calls fills one in; the names stay null until set.
 */
using be.recipe.api.patient;

namespace be.recipe.api.mandate
{
	public interface MandateGiver
	{
		public class Simple : java.lang.Object, MandateGiver
		{
			private Patient.ID id_0;

			private string firstName_0;

			private string lastName_0;

			public static MandateGiver.Simple mandateGiver(Patient.ID id)
			{
				return new MandateGiver.Simple().id(id);
			}

			public virtual MandateGiver.Simple firstName(string firstName)
			{
				this.firstName_0 = firstName;
				return this;
			}

			public virtual MandateGiver.Simple id(Patient.ID id)
			{
				this.id_0 = id;
				return this;
			}

			public virtual MandateGiver.Simple lastName(string lastName)
			{
				this.lastName_0 = lastName;
				return this;
			}

			public Simple()
			{
			}

			public virtual Patient.ID id()
			{
				return this.id_0;
			}

			public virtual string firstName()
			{
				return this.firstName_0;
			}

			public virtual string lastName()
			{
				return this.lastName_0;
			}
		}

		Patient.ID id();

		string firstName();

		string lastName();
	}
}
