/*
 * Defines the executor contract as an identifier plus a type, along with the value classes for
 * both parts. Executor.ID and Executor.Type are built from strings through
 * ExtendableString.construct. Each passes a small factory that wraps the raw string in the right
 * subclass, so callers use executorId and executorType rather than constructors. All and ID both
 * serve as cipher key owners: each hands itself to a Prescription.OnContent processor, so the
 * processor's overloads decide how content is handled for every executor or for one. Simple is a
 * mutable holder that returns whatever id and type it was given.
 */
using System;

namespace be.recipe.api.executor
{
	using HideFromJava = IKVM.Attributes.HideFromJavaAttribute;
	using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using Signature = IKVM.Attributes.SignatureAttribute;
	using Message = be.recipe.api.crypto.Message;
	using Cipher = be.recipe.api.crypto.Message.Cipher;
	using Key = be.recipe.api.crypto.Message.Cipher.Key;
	using Owner = be.recipe.api.crypto.Message.Cipher.Key.Owner;
	using ExtendableString = be.recipe.api.text.ExtendableString;
	using Function = java8.util.function.Function;
	
	/// <summary>
	/// Anything acting as an executor exposes an identifier and a type; Simple below is the plain
	/// implementation.
	/// </summary>
	public interface Executor
	{
		
		ID id();
		
		Type type();
		
		/// <summary>
		/// Key owner standing for every executor at once rather than for one identifier; all()
		/// creates a new instance on each call.
		/// </summary>
		[Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
		public class All : global::java.lang.Object, Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public static Executor.All all()
			{
				return new Executor.All();
			}
			
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]{17, 105})]
			public virtual void  process(Prescription.OnContent processor)
			{
				// Double dispatch: the processor chooses its overload for All, so this class needs
				// no type checks of its own.
				processor.process(this);
			}
			
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public override System.String toString()
			{
				// Prints the runtime class name, so a subclass shows its own name here.
				return getClass().getName();
			}
			
			public  override bool equals(System.Object it)
			{
				return it is ID;
			}

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual void process(global::System.Object obj)
            {
                // Untyped entry point for callers that see Owner only as a raw type. The cast
                // throws InvalidCastException when obj is not a Prescription.OnContent.
                process((Prescription.OnContent)obj);
            }
        }
		
		/// <summary>
		/// Identifier of a single executor, built on Actor.ID and usable as a cipher key owner.
		/// </summary>
		[Signature("Lbe/recipe/api/Actor$ID;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
		public class ID : Actor.ID, Owner
		{
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public static ID executorId(System.String it)
			{
				// The factory tells construct how to make an Executor.ID instead of a plain
				// ExtendableString, and the cast below relies on that. A new, stateless factory is
				// made on each call.
				Function fn = new ExecutorIdFactory();
				return (Executor.ID)(object) ExtendableString.construct(it, fn);
			}
			
			public virtual void  process(Prescription.OnContent processor)
			{
				// Same double dispatch as All.process, except the processor receives this single
				// identifier.
				processor.process(this);
			}
			
			/// <summary>
			/// Protected internal, so ordinary creation goes through executorId while subclasses
			/// can still pass their own value.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			protected internal ID(string value)
				: base(value)
			{
			}

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual void process(global::System.Object obj)
            {
                // The cast throws InvalidCastException for an argument that is not a
                // Prescription.OnContent.
                process((Prescription.OnContent)obj);
            }


            /// <summary>
            /// Maps a raw string to an Executor.ID; executorId hands it to
            /// ExtendableString.construct.
            /// </summary>
            internal class ExecutorIdFactory : global::java.lang.Object, global::java8.util.function.Function
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

                internal ExecutorIdFactory()
                {
                }

                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                [global::IKVM.Attributes.LineNumberTable(31)]
                public virtual global::be.recipe.api.executor.Executor.ID apply(string a)
                {
                    return new Executor.ID(a);
                }


                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
                [global::IKVM.Attributes.LineNumberTable(28)]
                public virtual object apply(object a)
                {
                    // Object-typed apply required by the Function interface. It casts to string,
                    // so a non-string argument throws InvalidCastException.
                    return (object)this.apply((string)a);
                }
            }
        }

		/// <summary>
		/// Plain mutable executor. Its fields stay null until a constructor or setId fills them,
		/// and the accessors return them unchanged.
		/// </summary>
		public class Simple:global::java.lang.Object,Executor
		{
			/// <summary>
			/// Delegates with a null type, so type() returns null for executors built this way.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]{38, 106})]
			public Simple(ID id):this(id, null)
			{
			}
			
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]{41, 104, 103, 103})]
			public Simple(ID id, Type type)
			{
				this.id_Renamed_Field = id;
				this.type_Renamed_Field = type;
			}
			
			/// <summary>
			/// Leaves both id and type null. setId can fill the id later, but there is no setter
			/// for type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public Simple()
			{
			}
			
			/// <summary>
			/// Replaces the identifier after construction, so id() on the same instance can return
			/// different values over time.
			/// </summary>
			public virtual void  setId(ID id)
			{
				this.id_Renamed_Field = id;
			}
			
			public virtual ID id()
			{
				return this.id_Renamed_Field;
			}
			
			public virtual Type type()
			{
				return this.type_Renamed_Field;
			}
			private Executor.Type type_Renamed_Field;
			private Executor.ID id_Renamed_Field;
		}

        /// <summary>
        /// Executor category held as an extendable string. Its constructors are not public, so
        /// instances come from executorType.
        /// </summary>
        public class Type:ExtendableString
		{
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]{159, 185, 105})]
			private Type(String a):base(a)
			{
			}
			
			/// <summary>
			/// Follows the same pattern as executorId: ExecutorTypeFactory supplies the subclass
			/// constructor, and the result is cast back to Executor.Type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			
			public static Executor.Type executorType(System.String it)
			{
				Function fn = new ExecutorTypeFactory();
				return (Executor.Type)(object) ExtendableString.construct(it, fn);
			}
			
			/// <summary>
			/// The extra AccessTag parameter gives the nested factory a non-private route to the
			/// private constructor; the factory passes null for it.
			/// </summary>
			[Modifiers(Modifiers.Synthetic)]
			[System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[LineNumberTable(40)]
            internal Type(String a, AccessTag b):this(a)
            {

            }

            /// <summary>
            /// Maps a raw string to an Executor.Type; executorType hands it to
            /// ExtendableString.construct.
            /// </summary>
            internal class ExecutorTypeFactory : global::java.lang.Object, global::java8.util.function.Function
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

                internal ExecutorTypeFactory()
                {
                }

                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                [global::IKVM.Attributes.LineNumberTable(52)]
                public virtual global::be.recipe.api.executor.Executor.Type apply(string a)
                {
                    return new Executor.Type(a, null);
                }


                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
                [global::IKVM.Attributes.LineNumberTable(49)]
                public virtual object apply(object a)
                {
                    return (object)this.apply((string)a);
                }
            }
        }

        /// <summary>
        /// Used only as a parameter type to pick the Type constructor overload. Its constructor
        /// throws, so null is the only value passed for it.
        /// </summary>
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		internal class AccessTag:global::java.lang.Object
		{
            internal AccessTag()
			{
				throw null;
			}
		}
	}
}
