/*
 * Converts lock and unlock requests into PutVisionExecutors requests and passes each to the given
 * target. The two methods differ only in the viewer they set, so locking and unlocking become the
 * same update with a different audience for the prescription.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.viewer;

namespace be.recipe.api.patient
{
	public class Dispatcher : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lbe/recipe/api/patient/LockPrescription$Request;Lbe/recipe/api/patient/PutVisionExecutors<Lbe/recipe/api/patient/PutVisionExecutors$Request;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 150, 102, 108, 107, 105
		})]
		public static void @lock(LockPrescription.Request from, PutVisionExecutors target)
		{
			PutVisionExecutors.Request request = new PutVisionExecutors.Request();
			request.prescription = from.prescription;
			// Locking restricts the prescription so that only the patient viewer can see it.
			request.viewer = PatientViewer.patient();
			target.update(request);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lbe/recipe/api/patient/UnlockPrescription;Lbe/recipe/api/patient/PutVisionExecutors<Lbe/recipe/api/patient/PutVisionExecutors$Request;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 157, 102, 108, 107, 105
		})]
		public static void unlock(UnlockPrescription from, PutVisionExecutors target)
		{
			PutVisionExecutors.Request request = new PutVisionExecutors.Request();
			request.prescription = from.prescription;
			// Unlocking makes the prescription visible to all viewers again, which reverses lock
			// for the same prescription.
			request.viewer = AllViewer.all();
			target.update(request);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public Dispatcher()
		{
		}
	}
}
