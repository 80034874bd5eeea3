using System;

using be.recipe.api.projections;
using be.recipe.api.text;

using java.io;
using java.lang;
using java.util;

using java8.util.function;

namespace be.recipe.api.prescriber
{
	/// <summary>
	/// Models the <i>prescriber</i> of a <seealso cref="Prescription"/>.
	/// <p>
	/// A received prescription must contain the identifying information of the
	/// prescriber (with an exception for one-off scenario's, where the prescriber
	/// and the provider are the same).
	/// </summary>
	public interface Prescriber : SearchResult.Prescriber
	{
		/// <summary>
		/// Returns the type of the prescriber </summary>
		/// <returns> Type of the prescriber <seealso cref="PrescriberType"/> </returns>
		PrescriberType type ();

		/// <summary>
		/// Returns the ID of the prescriber, formatted as a String </summary>
		/// <returns> String ID of the prescriber <seealso cref="ID"/> </returns>
		Prescriber.ID id ();

		/// <summary>
		/// Returns the SSIN to use when encrypting and signing the prescriptions </summary>
		/// <returns> Optional SSIN of the prescriber as <seealso cref="SSIN"/> </returns>
		SSIN ssin ();

		/// <summary>
		/// Wrapper delegating to another <seealso cref="Prescriber"/>
		/// </summary>
		public class Wrapper : java.lang.Object, Prescriber
		{
			private Prescriber target;
			
			/// <summary>
			/// Create a wrapper
			/// </summary>
			/// <param name="target"> </param>
			public Wrapper (Prescriber target)
			{
				// The target is stored as given; every call below is passed on to it, so a null
				// target fails on the first call.
				this.target = target;
			}

			///<summary>
			/// Returns the ID of the prescriber, formatted as a String
			/// 
			/// </summary>
			/// <returns> String ID of the prescriber <seealso cref="ID"/> </returns>
			public virtual ID id ()
			{
				return target.id();
			}

			/// <summary>
			/// Returns the SSIN to use when encrypting and signing the prescriptions </summary>
			/// <returns> Optional SSIN of the prescriber as <seealso cref="SSIN"/> </returns>
			public virtual SSIN ssin ()
			{
				return target.ssin();
			}

			/// <summary>
			/// Returns the type of the prescriber </summary>
			/// <returns> Type of the prescriber <seealso cref="PrescriberType"/> </returns>
			public virtual PrescriberType type ()
			{
				return target.type();
			}
		}

		/// <summary>
		/// A non-abstract implementation of <seealso cref="Prescriber"/>, providing method bodies for all the
		/// methods
		///
		/// <signature value="Ljava/lang/Object;Lbe/recipe/api/prescriber/Prescriber;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner&lt;Lbe/recipe/api/Prescription$OnContent;&gt;;"/>
		/// </summary>
		public class Simple : java.lang.Object, Prescriber, be.recipe.api.crypto.Message.Cipher.Key.Owner
		{
			/// <summary>
			/// ID of this <seealso cref="Prescriber"/>
			/// </summary>
			private Prescriber.ID prescriberId;

			/// <summary>
			/// Type of this <seealso cref="Prescriber"/>
			/// </summary>
			private PrescriberType prescriberType;

			/// <summary>
			/// SSIN of this <seealso cref="Prescriber"/>
			/// </summary>
			public SSIN prescriberSsin;

			/// <summary>
			/// Create a new prescriber
			/// </summary>
			public static Prescriber.Simple prescriber(PrescriberType type, Prescriber.ID id)
			{
				// The order of the arguments is swapped here to match the constructor, which takes
				// the id first.
				return new Prescriber.Simple(id,type);
			}
			
			/// <summary>
			/// Create a new prescriber
			/// </summary>
			/// <param name="id"> </param>
			/// <param name="type"> </param>
			public Simple(Prescriber.ID id, PrescriberType type)
			{
				// This constructor leaves prescriberSsin null, so ssin() returns null until the
				// field is set.
				this.prescriberId = id;
				this.prescriberType = type;
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			public virtual void process (Prescription.OnContent processor)
			{
				// The cast picks the overload of process that takes a Prescriber, so the processor
				// sees this object as the prescriber.
				processor.process ((Prescriber) this);
			}

			/// <summary>
			/// Create a new <seealso cref="Prescriber"/>
			/// </summary>
			/// <param name="id"> </param>
			/// <param name="type">  </param>
			/// <param name="ssin"> </param>
			public Simple (Prescriber.ID id, PrescriberType type, SSIN ssin)
			{
				this.prescriberId = id;
				this.prescriberType = type;
				// prescriberSsin is a public field, so the value ssin() returns can be changed
				// after construction.
				this.prescriberSsin = ssin;
			}

			public virtual Prescriber.ID id ()
			{
				return prescriberId;
			}

			public virtual SSIN ssin ()
			{
				return prescriberSsin;
			}

			public virtual PrescriberType type ()
			{
				return prescriberType;
			}

			/// <summary>
			/// {@inheritDoc}
			/// </summary>
			public virtual void process (System.Object obj)
			{
				// The untyped entry point casts to Prescription.OnContent, so any other argument
				// throws an InvalidCastException.
				this.process((Prescription.OnContent) obj);
			}
		}

		public class ID : Actor.ID
		{
			public static Prescriber.ID prescriberID (string id)
            {
                // ExtendableString.construct is given a Function that builds the ID from the text,
                // and its result is cast to ID.
                return (ID) (System.Object) be.recipe.api.text.ExtendableString.construct(id, new Prescriber.ID.Function());
            }
			
			///<summary>
			/// Create a new <seealso cref="ID"/>
			/// </summary>
			/// <param name="value"> </param>
			protected internal ID (string value) : base(value)
			{
			}
			
			
			///<signature value="Ljava/lang/Object;Ljava8/util/function/Function&lt;Ljava/lang/String;Lbe/recipe/api/prescriber/Prescriber$ID;&gt;;"/>
			///<enclosing-method prescriberID="(Ljava.lang.String;)Lbe.recipe.api.prescriber.Prescriber$ID;"/>
			internal class Function : java.lang.Object,java8.util.function.Function
			{
				public virtual ID apply(string a)
				{
					// Uses the protected internal constructor, so IDs can be built outside this
					// assembly only through prescriberID or a subclass.
					return(new Prescriber.ID(a));
				}
				
				internal Function ()
				{
				}

				/// <summary>
				/// The untyped apply passes its argument on as a string, so an argument that is not
				/// a string fails the cast.
				/// </summary>
				public virtual System.Object apply(System.Object a)
				{
					return this.apply((string) a);
				}
			}
		}
	}
}
