using System;
using be.recipe.api.series;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api;


namespace be.business.connector.recipe
{
	public class RoutingPrescriptionService : java.lang.Object, be.recipe.api.PrescriptionService.Simplified
	{
		private be.business.connector.recipe.prescriber.RecipePrescriberClient prescriberClient;
		private be.business.connector.recipe.executor.RecipeExecutorClient executorClient;
		private be.business.connector.recipe.patient.RecipePatientClient patientClient;

		public RoutingPrescriptionService(be.business.connector.recipe.prescriber.RecipePrescriberClient prescriberClient, be.business.connector.recipe.executor.RecipeExecutorClient executorClient, be.business.connector.recipe.patient.RecipePatientClient patientClient)
		{
			this.prescriberClient = prescriberClient;
			this.executorClient = executorClient;
			this.patientClient = patientClient;
		}


	  public virtual be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.prescriber.GetPrescription request)
	  {
		return this.prescriberClient.get(request);
	  }

	  public virtual be.recipe.api.Prescription.Encrypted add(global::be.recipe.api.prescriber.CreatePrescription request)
	  {
		return this.prescriberClient.add(request);
	  }

	  public virtual be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.executor.GetPrescription request)
	  {
		return this.executorClient.get(request);
	  }

	  public virtual be.recipe.api.Prescription.Encrypted getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
	  {
		return this.executorClient.getAndPutInProcess(request);
	  }

	  public virtual be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.patient.GetPrescription request)
	  {
		return this.patientClient.get(request);
	  }

	  public virtual be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions request)
	  {
		return this.prescriberClient.list(request);
	  }

	  public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListPrescriptions request)
	  {
		return this.executorClient.list(request);
	  }

	  public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions request)
	  {
		return this.patientClient.list(request);
	  }

	  public virtual void update(global::be.recipe.api.patient.PutVisionExecutors.Request request)
	  {
		this.patientClient.update(request);
	  }

	  public virtual void update(global::be.recipe.api.prescriber.PutVisionOtherPrescribers request)
	  {
		this.prescriberClient.update(request);
	  }

	  public virtual global::be.recipe.api.patient.GetExecutorProfile.Response getProfile(global::be.recipe.api.patient.GetExecutorProfile request)
	  {
		return this.patientClient.getProfile(request);
	  }

	  public virtual void updateProfile(global::be.recipe.api.executor.UpdateProfile request)
	  {
		this.executorClient.updateProfile(request);
	  }

	  public virtual global::be.recipe.api.executor.GetProfile.Response getProfile(global::be.recipe.api.executor.GetProfile request)
	  {
		return this.executorClient.getProfile(request);
	  }

	  public virtual void update(global::be.recipe.api.prescriber.RevokePrescription request)
	  {
		this.prescriberClient.update(request);
	  }

	  public virtual void update(be.recipe.api.executor.ArchivePrescription request)
	  {
		this.executorClient.update(request);
	  }

	  public virtual void update(be.recipe.api.patient.RevokePrescription request)
	  {
		this.patientClient.update(request);
	  }

	  public virtual void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
	  {
		this.patientClient.update(request);
	  }

	  public virtual be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
	  {
		return this.prescriberClient.get(request);
	  }

	  public virtual be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
	  {
		return this.executorClient.get(request);
	  }

	  public virtual be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
	  {
		return this.patientClient.get(request);
	  }

	  /// <summary>
	  ///* @generated
	  ///*/
	  /// <param name="gp"> </param>
	  /// <returns> the result of the get(be.recipe.api.prescriber.GetPrescription) method </returns>
	  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	  public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.prescriber.GetPrescription gp)
	  {
		return this.get(gp);
	  }

	  /// <summary>
	  ///* @generated
	  ///*/
	  /// <param name="cp"> </param>
	  /// <returns> the result of the add(be.recipe.api.prescriber.CreatePrescription) method </returns>
	  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	  public virtual be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(be.recipe.api.prescriber.CreatePrescription cp)
	  {
		return this.add(cp);
	  }

	  /// <summary>
	  ///* @generated
	  ///*/
	  /// <param name="gp"> </param>
	  /// <returns> the result of the get(be.recipe.api.executor.GetPrescription) method </returns>
	  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	  public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.executor.GetPrescription gp)
	  {
		return this.get(gp);
	  }

	  /// <summary>
	  ///* @generated
	  ///*/
	  /// <param name="gpapip"> </param>
	  /// <returns> the result of the getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess)
	  ///         method </returns>
	  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	  public virtual be.recipe.api.Prescription __nf412a49757315d71c80b058f(be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip)
	  {
		return this.getAndPutInProcess(gpapip);
	  }

	  /// <summary>
	  ///* @generated
	  ///*/
	  /// <param name="gp"> </param>
	  /// <returns> the result of the get(be.recipe.api.patient.GetPrescription) method </returns>
	  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	  public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.patient.GetPrescription gp)
	  {
		return this.get(gp);
	  }

	  be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription a)
	  {
		  return __ncd2833f1648ea169d246a9ca(a);
	  }

	  be.recipe.api.Prescription be.recipe.api.prescriber.CreatePrescription.Command.add(be.recipe.api.prescriber.CreatePrescription a)
	  {
		  return __n1f8ab4ed44b39fa53596e4ac(a);
	  }

	  be.recipe.api.Prescription be.recipe.api.executor.GetPrescription.Command.get(be.recipe.api.executor.GetPrescription a)
	  {
		  return __ncd2833f1648ea169d246a9ca(a);
	  }

	  be.recipe.api.Prescription be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess a)
	  {
		  return __nf412a49757315d71c80b058f(a);
	  }

	  be.recipe.api.Prescription be.recipe.api.patient.GetPrescription.Command.get(be.recipe.api.patient.GetPrescription a)
	  {
		  return __ncd2833f1648ea169d246a9ca(a);
	  }
	}
}
