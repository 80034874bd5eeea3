/*
 * Joins the prescriber, executor and patient prescription contracts into one service type, and
 * offers two narrower forms of it: a ciphering family bound to plain-text prescriptions and a
 * simplified family bound to encrypted prescriptions. In both families, a call made through a role
 * Command interface that returns the base Prescription is routed by an explicit interface member
 * to a public method that returns the narrower PlainText or Encrypted type. The Abstract base
 * leaves every prescription operation to subclasses and supplies only lock and unlock, which pass
 * the request and the instance itself to the patient Dispatcher. The Wrapper holds one Simplified
 * target, set once at construction, and forwards each operation to it, casting Prescription
 * results to Prescription.Encrypted on the way back.
 */
namespace be.recipe.api
{
	using ModifiersAttribute = global::IKVM.Attributes.ModifiersAttribute;
	using Modifiers = global::IKVM.Attributes.Modifiers;
	using HideFromReflectionAttribute = global::IKVM.Attributes.HideFromReflectionAttribute;
	
	
	// Combined contract: the interface extends each role's PrescriptionService and every Command
	// interface of that role, so one object can answer prescriber, executor and patient requests.
	// The C# declaration has no type parameters, so the SignatureAttribute records them in JVM
	// signature form. There, one Prescription parameter and one GetPrescriptionStatusResponse
	// parameter are shared by all three roles, so an implementation uses a single prescription
	// representation for every role. As the explicit members further down show, the role Command
	// interfaces return the base Prescription type.
	[global::IKVM.Attributes.SignatureAttribute("<Prescription::Lbe/recipe/api/Prescription;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsPrescriberResponse::Lbe/recipe/api/prescriber/ListPrescriptions$Response;ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;ListPrescriptionsExecutorResponse::Lbe/recipe/api/executor/ListPrescriptions$Response;ListPrescriptionsPatient:Lbe/recipe/api/patient/ListPrescriptions;ListPrescriptionsPatientResponse::Lbe/recipe/api/patient/ListPrescriptions$Response;GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;GetPrescriptionStatusExecutor:Lbe/recipe/api/executor/GetPrescriptionStatus;GetPrescriptionsExecutor:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;SpecificationPrescription:Lbe/recipe/api/Prescription$Specification;CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<TSpecificationPrescription;>;PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;PutVisionOtherPrescribersPrescriber:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;GetPrescriptionStatusPatient:Lbe/recipe/api/patient/GetPrescriptionStatus;RevokePrescriptionPrescriber:Lbe/recipe/api/prescriber/RevokePrescription;RevokePrescriptionPatient:Lbe/recipe/api/patient/RevokePrescription;ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;PutVisionOtherPrescribersPatient:Lbe/recipe/api/patient/PutVisionOtherPrescribers;>Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<TPrescription;TGetPrescriptionStatusResponse;TListPrescriptionsPrescriber;TListPrescriptionsPrescriberResponse;TGetPrescriptionPrescriber;TGetPrescriptionStatusPrescriber;TSpecificationPrescription;TCreatePrescriptionPrescriber;TPutVisionOtherPrescribersPrescriber;TRevokePrescriptionPrescriber;>;Lbe/recipe/api/executor/PrescriptionService<TPrescription;TGetPrescriptionsExecutor;TGetPrescriptionAndPutInProcessExecutor;TListPrescriptionsExecutor;TListPrescriptionsExecutorResponse;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TArchivePrescriptionExecutor;TGetPrescriptionStatusExecutor;TGetPrescriptionStatusResponse;>;Lbe/recipe/api/patient/PrescriptionService<TPrescription;TListPrescriptionsPatient;TListPrescriptionsPatientResponse;TPutVisionPatientRequest;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TGetPrescriptionPatient;TGetPrescriptionStatusPatient;TGetPrescriptionStatusResponse;TRevokePrescriptionPatient;TPutVisionOtherPrescribersPatient;>;")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"be.recipe.api.prescriber.PrescriptionService",
		"be.recipe.api.executor.PrescriptionService",
		"be.recipe.api.patient.PrescriptionService"
	})]
	public partial interface PrescriptionService : global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command
	{
		// Ciphering form: its signature binds the prescription type to Prescription.PlainText, the
		// creation specification to Prescription.PlainText.Specification and each role's list
		// response to that role's Response.PlainText, while the request and profile types stay
		// open. It also extends each role's own Ciphering interface, so an implementation must
		// meet the combined contract and all three per-role ciphering contracts at once.
		[global::IKVM.Attributes.SignatureAttribute("<ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;ListPrescriptionsPatient:Lbe/recipe/api/patient/ListPrescriptions;GetPrescriptionExecutor:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;Lbe/recipe/api/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;Lbe/recipe/api/GetPrescriptionStatusResponse;TListPrescriptionsPrescriber;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;TListPrescriptionsExecutor;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;TListPrescriptionsPatient;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;TGetPrescriptionPrescriber;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/executor/GetPrescriptionStatus;TGetPrescriptionExecutor;TGetPrescriptionAndPutInProcessExecutor;Lbe/recipe/api/Prescription$PlainText$Specification;TCreatePrescriptionPrescriber;TPutVisionPatientRequest;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TGetPrescriptionPatient;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/prescriber/RevokePrescription;Lbe/recipe/api/patient/RevokePrescription;TArchivePrescriptionExecutor;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering<TListPrescriptionsPrescriber;TGetPrescriptionPrescriber;TCreatePrescriptionPrescriber;>;Lbe/recipe/api/executor/PrescriptionService$Ciphering<TListPrescriptionsExecutor;TGetPrescriptionExecutor;TGetPrescriptionAndPutInProcessExecutor;TUpdateProfileExecutor;TGetProfileExecutor;TGetProfileExecutorResponse;TArchivePrescriptionExecutor;>;Lbe/recipe/api/patient/PrescriptionService$Ciphering<TListPrescriptionsPatient;TPutVisionPatientRequest;TGetExecutorProfilePatient;TGetExecutorProfilePatientResponse;TGetPrescriptionPatient;>;")]
		[global::IKVM.Attributes.ImplementsAttribute(new string[] {
			"be.recipe.api.PrescriptionService",
			"be.recipe.api.prescriber.PrescriptionService$Ciphering",
			"be.recipe.api.executor.PrescriptionService$Ciphering",
			"be.recipe.api.patient.PrescriptionService$Ciphering"
		})]
		public partial interface Ciphering : global::be.recipe.api.PrescriptionService, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.PrescriptionService.Ciphering, global::be.recipe.api.executor.PrescriptionService.Ciphering, global::be.recipe.api.patient.PrescriptionService.Ciphering
		{
			[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Lbe/recipe/api/PrescriptionService$Ciphering<Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/patient/GetPrescription;Lbe/recipe/api/executor/ArchivePrescription;>;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering$Simplified;Lbe/recipe/api/executor/PrescriptionService$Ciphering$Simplified;Lbe/recipe/api/patient/PrescriptionService$Ciphering$Simplified;")]
			[global::IKVM.Attributes.ImplementsAttribute(new string[] {
				"be.recipe.api.PrescriptionService$Ciphering",
				"be.recipe.api.prescriber.PrescriptionService$Ciphering$Simplified",
				"be.recipe.api.executor.PrescriptionService$Ciphering$Simplified",
				"be.recipe.api.patient.PrescriptionService$Ciphering$Simplified"
			})]
			public partial interface Simplified : global::be.recipe.api.PrescriptionService.Ciphering, global::be.recipe.api.PrescriptionService, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.PrescriptionService.Ciphering, global::be.recipe.api.executor.PrescriptionService.Ciphering, global::be.recipe.api.patient.PrescriptionService.Ciphering, global::be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.executor.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.patient.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.patient.LockPrescription, global::be.recipe.api.patient.UnlockPrescription.Command
			{
				// Base class for Ciphering.Simplified implementations. A subclass supplies every
				// abstract prescription operation and returns PlainText wherever a prescription
				// comes back. In exchange it inherits working lock and unlock members, plus the
				// explicit members that let callers typed by a role Command interface reach those
				// operations. The class also takes on patient.LockPrescription and
				// UnlockPrescription.Command, which Ciphering.Simplified adds on top of the
				// ciphering contract.
				[global::IKVM.Attributes.ImplementsAttribute(new string[] {
					"be.recipe.api.PrescriptionService$Ciphering$Simplified"
				})]
				public abstract class Abstract : global::java.lang.Object, global::be.recipe.api.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.PrescriptionService.Ciphering, global::be.recipe.api.PrescriptionService, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.PrescriptionService.Ciphering, global::be.recipe.api.executor.PrescriptionService.Ciphering, global::be.recipe.api.patient.PrescriptionService.Ciphering, global::be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.executor.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.patient.PrescriptionService.Ciphering.Simplified, global::be.recipe.api.patient.LockPrescription, global::be.recipe.api.patient.UnlockPrescription.Command
				{
					// Does no setup; the class declares no fields, so any state an implementation
					// needs lives in its subclass.
					[global::IKVM.Attributes.LineNumberTableAttribute(315)]
					[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					public Abstract()
					{
					}
					
					// Prescriber listing. It returns the prescriber-specific
					// ListPrescriptions.PartialResult rather than the series.PartialResult used by
					// the executor and patient listings. HideFromReflection keeps these redeclared
					// abstract members out of Java reflection.
					[HideFromReflection]
					public abstract global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions p0);
					
					// Subclasses return a plain-text prescription for a prescriber fetch; the
					// explicit member just below depends on this overload.
					[HideFromReflection]
					public abstract global::be.recipe.api.Prescription.PlainText get(global::be.recipe.api.prescriber.GetPrescription p0);
					// Callers holding this object as prescriber.GetPrescription.Command land here.
					// They receive the PlainText result of the abstract overload above, widened to
					// Prescription. C# requires an interface member's return type to match
					// exactly, so the PlainText overload alone would not implement the interface's
					// get.
					global::be.recipe.api.Prescription global::be.recipe.api.prescriber.GetPrescription.Command.get(global::be.recipe.api.prescriber.GetPrescription p0) { return get(p0); }
					
					// Status lookups return GetPrescriptionStatusResponse in every role, so,
					// unlike the prescription-returning operations, they need no bridging member.
					[HideFromReflection]
					public abstract global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.prescriber.GetPrescriptionStatus p0);
					
					// Creation returns the new prescription as PlainText. The Ciphering signature
					// fixes the request's specification to Prescription.PlainText.Specification,
					// but the C# parameter is the raw CreatePrescription, so that binding is not
					// enforced here.
					[HideFromReflection]
					public abstract global::be.recipe.api.Prescription.PlainText add(global::be.recipe.api.prescriber.CreatePrescription p0);
					// Same bridging as for get: CreatePrescription.Command.add returns
					// Prescription, so this member forwards to the abstract add and widens its
					// result.
					global::be.recipe.api.Prescription global::be.recipe.api.prescriber.CreatePrescription.Command.add(global::be.recipe.api.prescriber.CreatePrescription p0) { return add(p0); }
					
					// The update overloads across the three roles differ only in request type, so
					// the static type of the argument decides which operation runs.
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.prescriber.PutVisionOtherPrescribers p0);
					
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.prescriber.RevokePrescription p0);
					
					// Executor fetch; like the prescriber fetch it returns PlainText and is
					// bridged just below.
					[HideFromReflection]
					public abstract global::be.recipe.api.Prescription.PlainText get(global::be.recipe.api.executor.GetPrescription p0);
					// Routes executor.GetPrescription.Command.get to the abstract overload above
					// and widens its PlainText result to Prescription.
					global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescription.Command.get(global::be.recipe.api.executor.GetPrescription p0) { return get(p0); }
					
					// Returns a PlainText prescription. Any change of state that the operation's
					// name implies is left wholly to the subclass, since nothing in this class
					// performs one.
					[HideFromReflection]
					public abstract global::be.recipe.api.Prescription.PlainText getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess p0);
					// Bridge for getAndPutInProcess, needed because the Command interface declares
					// a Prescription return type.
					global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess p0) { return getAndPutInProcess(p0); }
					
					// The C# return type is the non-generic series.PartialResult. Under the
					// Ciphering signature its items are the executor's
					// ListPrescriptions.Response.PlainText, which the C# compiler does not check.
					[HideFromReflection]
					public abstract global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListPrescriptions p0);
					
					[HideFromReflection]
					public abstract void updateProfile(global::be.recipe.api.executor.UpdateProfile p0);
					
					// The executor's own profile. patient.GetExecutorProfile below uses the same
					// getProfile name, but takes a different request and returns a different
					// Response type.
					[HideFromReflection]
					public abstract global::be.recipe.api.executor.GetProfile.Response getProfile(global::be.recipe.api.executor.GetProfile p0);
					
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.executor.ArchivePrescription p0);
					
					[HideFromReflection]
					public abstract global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.executor.GetPrescriptionStatus p0);
					
					// Patient listing, with the same non-generic series.PartialResult as the
					// executor listing; its items are the patient's Response.PlainText type.
					[HideFromReflection]
					public abstract global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions p0);
					
					// PutVisionExecutors is extended directly rather than through a nested Command
					// interface, and its request is the nested Request type.
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.patient.PutVisionExecutors.Request p0);
					
					[HideFromReflection]
					public abstract global::be.recipe.api.patient.GetExecutorProfile.Response getProfile(global::be.recipe.api.patient.GetExecutorProfile p0);
					
					// Patient fetch, returning PlainText and bridged just below.
					[HideFromReflection]
					public abstract global::be.recipe.api.Prescription.PlainText get(global::be.recipe.api.patient.GetPrescription p0);
					// Routes patient.GetPrescription.Command.get to the abstract overload above,
					// widening the result to Prescription.
					global::be.recipe.api.Prescription global::be.recipe.api.patient.GetPrescription.Command.get(global::be.recipe.api.patient.GetPrescription p0) { return get(p0); }
					
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.patient.RevokePrescription p0);
					
					[HideFromReflection]
					public abstract void update(global::be.recipe.api.patient.PutVisionOtherPrescribers p0);
					
					[HideFromReflection]
					public abstract global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.patient.GetPrescriptionStatus p0);
					
					// Implemented here rather than left abstract: the method passes the request
					// and this instance to the static patient Dispatcher.lock, so subclasses get
					// locking without writing it. The method is virtual, so a subclass that
					// overrides it replaces the call to Dispatcher.
					[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 204, 105 })]
					[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					public virtual void @lock(global::be.recipe.api.patient.LockPrescription.Request from)
					{
						global::be.recipe.api.patient.Dispatcher.@lock(from, this);
					}
					
					// Counterpart to lock. It takes UnlockPrescription itself, not a nested
					// Request type as lock does, and in the same way forwards the request and this
					// instance to Dispatcher.unlock.
					[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 209, 105 })]
					[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
					public virtual void unlock(global::be.recipe.api.patient.UnlockPrescription from)
					{
						global::be.recipe.api.patient.Dispatcher.unlock(from, this);
					}
				}
			}
		}
		
		// Encrypted form: the signature binds every parameter of PrescriptionService to a concrete
		// type, with Prescription.Encrypted as the prescription type, Encrypted.Specification for
		// creation and each role's Response.Encrypted for listings, so nothing is left open.
		// Unlike Ciphering.Simplified, it adds no lock or unlock operation.
		[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Lbe/recipe/api/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/executor/GetPrescriptionStatus;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/Prescription$Encrypted$Specification;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specification;>;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/patient/GetPrescription;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/prescriber/RevokePrescription;Lbe/recipe/api/patient/RevokePrescription;Lbe/recipe/api/executor/ArchivePrescription;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;")]
		[global::IKVM.Attributes.ImplementsAttribute(new string[] {
			"be.recipe.api.PrescriptionService"
		})]
		public interface Simplified : global::be.recipe.api.PrescriptionService, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command
		{
			// Delegating implementation of Simplified: every operation goes straight to the target
			// given to the constructor, with no logic of its own. A subclass can override single
			// virtual methods to change one operation while the rest still reach the target. The
			// bridge members call the public virtual methods, so such an override also takes
			// effect for callers using the role Command interfaces.
			[global::IKVM.Attributes.ImplementsAttribute(new string[] {
				"be.recipe.api.PrescriptionService$Simplified"
			})]
			public class Wrapper : global::java.lang.Object, global::be.recipe.api.PrescriptionService.Simplified, global::be.recipe.api.PrescriptionService, global::be.recipe.api.prescriber.PrescriptionService, global::be.recipe.api.prescriber.ListPrescriptions.Command, global::be.recipe.api.prescriber.GetPrescription.Command, global::be.recipe.api.prescriber.GetPrescriptionStatus.Command, global::be.recipe.api.prescriber.CreatePrescription.Command, global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, global::be.recipe.api.prescriber.RevokePrescription.Command, global::be.recipe.api.executor.PrescriptionService, global::be.recipe.api.executor.GetPrescription.Command, global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, global::be.recipe.api.executor.ListPrescriptions.Command, global::be.recipe.api.executor.UpdateProfile.Command, global::be.recipe.api.executor.GetProfile.Command, global::be.recipe.api.executor.ArchivePrescription.Command, global::be.recipe.api.executor.GetPrescriptionStatus.Command, global::be.recipe.api.patient.PrescriptionService, global::be.recipe.api.patient.ListPrescriptions.Command, global::be.recipe.api.patient.PutVisionExecutors, global::be.recipe.api.patient.GetExecutorProfile.Command, global::be.recipe.api.patient.GetPrescription.Command, global::be.recipe.api.patient.RevokePrescription.Command, global::be.recipe.api.patient.PutVisionOtherPrescribers.Command, global::be.recipe.api.patient.GetPrescriptionStatus.Command
			{
				// Bridge for prescriber fetches. Modifiers marks it as public, bridge and
				// synthetic, and EditorBrowsable Never hides it from IntelliSense. It lets the
				// explicit member below reach the public get, whose Encrypted return type differs
				// from the Prescription the interface expects.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTableAttribute(109)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(global::be.recipe.api.prescriber.GetPrescription gp)
				{
					// Resolves to the public virtual get that takes prescriber.GetPrescription, so
					// if a subclass overrides that method, the override is what runs here.
					return get(gp);
				}
				
				// Entry point for callers typed as prescriber.GetPrescription.Command. A call
				// command.get(r) comes here, goes to the bridge above and then to the public get.
				// That method asks the target and casts the answer to Prescription.Encrypted, and
				// the result is handed back as Prescription. HideFromJava keeps this explicit
				// member out of the Java view.
				[global::IKVM.Attributes.HideFromJava]
				global::be.recipe.api.Prescription global::be.recipe.api.prescriber.GetPrescription.Command.get(global::be.recipe.api.prescriber.GetPrescription request)
				{
					return __ncd2833f1648ea169d246a9ca(request);
				}
				
				// Bridge for creation, in the same pattern: the explicit
				// CreatePrescription.Command.add returns Prescription, while the public add
				// returns Prescription.Encrypted.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTableAttribute(109)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(global::be.recipe.api.prescriber.CreatePrescription cp)
				{
					return add(cp);
				}
				
				// Callers typed as CreatePrescription.Command reach the public add, and through it
				// the target, by way of the bridge above.
				[global::IKVM.Attributes.HideFromJava]
				global::be.recipe.api.Prescription global::be.recipe.api.prescriber.CreatePrescription.Command.add(global::be.recipe.api.prescriber.CreatePrescription request)
				{
					return __n1f8ab4ed44b39fa53596e4ac(request);
				}
				
				// Reuses the bridge name of the prescriber fetch; only the parameter type,
				// executor.GetPrescription, selects this overload.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTableAttribute(109)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(global::be.recipe.api.executor.GetPrescription gp)
				{
					return get(gp);
				}
				
				// Entry for callers typed as executor.GetPrescription.Command; from here the call
				// follows the same path as the prescriber fetch.
				[global::IKVM.Attributes.HideFromJava]
				global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescription.Command.get(global::be.recipe.api.executor.GetPrescription request)
				{
					return __ncd2833f1648ea169d246a9ca(request);
				}
				
				// Bridge that carries the interface-typed getAndPutInProcess call to the public
				// method returning Encrypted.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTableAttribute(109)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription __nf412a49757315d71c80b058f(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip)
				{
					return getAndPutInProcess(gpapip);
				}
				
				[global::IKVM.Attributes.HideFromJava]
				global::be.recipe.api.Prescription global::be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
				{
					return __nf412a49757315d71c80b058f(request);
				}
				
				// Third overload of the shared bridge name, selected by patient.GetPrescription.
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
				[global::IKVM.Attributes.LineNumberTableAttribute(109)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(global::be.recipe.api.patient.GetPrescription gp)
				{
					return get(gp);
				}
				
				// Entry for callers typed as patient.GetPrescription.Command.
				[global::IKVM.Attributes.HideFromJava]
				global::be.recipe.api.Prescription global::be.recipe.api.patient.GetPrescription.Command.get(global::be.recipe.api.patient.GetPrescription request)
				{
					return __ncd2833f1648ea169d246a9ca(request);
				}
				
				// Stores the target without checking it. With a null target, construction succeeds
				// and the first forwarded call throws NullReferenceException.
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 62, 104, 103 })]
				public Wrapper(global::be.recipe.api.PrescriptionService.Simplified target)
				{
					
					// The field is assigned only here, so the target cannot be swapped after
					// construction.
					this.target = target;
				}
				
				// Prescriber fetch. The target's answer is cast to Prescription.Encrypted, so the
				// target must return that type: any other Prescription subtype makes this throw
				// InvalidCastException, while null passes through as null.
				[global::IKVM.Attributes.LineNumberTableAttribute(194)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.prescriber.GetPrescription request)
				{
					// Casting target to prescriber.GetPrescription.Command names the interface
					// that declares this get overload, so the call binds to that member directly.
					// Simplified extends that interface, so for a non-null target the cast itself
					// cannot fail.
					return (global::be.recipe.api.Prescription.Encrypted)(((global::be.recipe.api.prescriber.GetPrescription.Command)target).get(request));
				}
				
				// Per the signature, the request's specification is
				// Prescription.Encrypted.Specification. The C# parameter is the raw
				// CreatePrescription, so that is not checked here.
				[global::IKVM.Attributes.LineNumberTableAttribute(188)]
				[global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specification;>;)Lbe/recipe/api/Prescription$Encrypted;")]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription.Encrypted add(global::be.recipe.api.prescriber.CreatePrescription request)
				{
					// Called on target without an interface cast, unlike the get overloads; the
					// result goes through the same Encrypted cast.
					return (global::be.recipe.api.Prescription.Encrypted)(target.add(request));
				}
				
				// Executor fetch, with the same cast rule as the prescriber fetch: the target must
				// return Encrypted or null.
				[global::IKVM.Attributes.LineNumberTableAttribute(124)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.executor.GetPrescription request)
				{
					return (global::be.recipe.api.Prescription.Encrypted)(((global::be.recipe.api.executor.GetPrescription.Command)target).get(request));
				}
				
				// Forwards to the target and casts the result to Encrypted. Whatever state change
				// the target makes happens there, before the cast; if the cast then fails, that
				// change has already happened.
				[global::IKVM.Attributes.LineNumberTableAttribute(130)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription.Encrypted getAndPutInProcess(global::be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
				{
					return (global::be.recipe.api.Prescription.Encrypted)(target.getAndPutInProcess(request));
				}
				
				// Patient fetch, with the same Encrypted cast as the other fetches.
				[global::IKVM.Attributes.LineNumberTableAttribute(162)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.Prescription.Encrypted get(global::be.recipe.api.patient.GetPrescription request)
				{
					return (global::be.recipe.api.Prescription.Encrypted)(((global::be.recipe.api.patient.GetPrescription.Command)target).get(request));
				}
				
				// Void operations forward the request and produce nothing of their own. Nothing
				// here catches exceptions, so any exception from the target reaches the caller
				// unchanged.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 68, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.executor.ArchivePrescription request)
				{
					((global::be.recipe.api.executor.ArchivePrescription.Command)target).update(request);
				}
				
				// Status responses are returned exactly as the target gives them, with no cast,
				// because every role declares GetPrescriptionStatusResponse as the type.
				[global::IKVM.Attributes.LineNumberTableAttribute(136)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.executor.GetPrescriptionStatus request)
				{
					return ((global::be.recipe.api.executor.GetPrescriptionStatus.Command)target).get(request);
				}
				
				// The executor's own profile, passed through unchanged.
				[global::IKVM.Attributes.LineNumberTableAttribute(141)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.executor.GetProfile.Response getProfile(global::be.recipe.api.executor.GetProfile request)
				{
					return ((global::be.recipe.api.executor.GetProfile.Command)target).getProfile(request);
				}
				
				// The signature says the PartialResult holds executor
				// ListPrescriptions.Response.Encrypted items. The object is passed back without
				// inspection, so the items are whatever the target produced.
				[global::IKVM.Attributes.LineNumberTableAttribute(146)]
				[global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListPrescriptions request)
				{
					return ((global::be.recipe.api.executor.ListPrescriptions.Command)target).list(request);
				}
				
				// Called on target without a cast, like add.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 101, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void updateProfile(global::be.recipe.api.executor.UpdateProfile request)
				{
					target.updateProfile(request);
				}
				
				// The patient's view of an executor profile; the cast selects this getProfile over
				// the executor's own.
				[global::IKVM.Attributes.LineNumberTableAttribute(156)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.patient.GetExecutorProfile.Response getProfile(global::be.recipe.api.patient.GetExecutorProfile request)
				{
					return ((global::be.recipe.api.patient.GetExecutorProfile.Command)target).getProfile(request);
				}
				
				// Patient listing, passed back uninspected; the signature names patient
				// Response.Encrypted as the item type.
				[global::IKVM.Attributes.LineNumberTableAttribute(167)]
				[global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/patient/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;>;")]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions request)
				{
					return ((global::be.recipe.api.patient.ListPrescriptions.Command)target).list(request);
				}
				
				// Patient change to executor visibility; the cast goes to PutVisionExecutors
				// itself, since that interface declares update directly.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 122, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.patient.PutVisionExecutors.Request request)
				{
					((global::be.recipe.api.patient.PutVisionExecutors)target).update(request);
				}
				
				// Patient change to the visibility of other prescribers; the cast picks it out
				// from the other update overloads.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 127, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.patient.PutVisionOtherPrescribers request)
				{
					((global::be.recipe.api.patient.PutVisionOtherPrescribers.Command)target).update(request);
				}
				
				// Patient revocation, forwarded unchanged.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 68, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.patient.RevokePrescription request)
				{
					((global::be.recipe.api.patient.RevokePrescription.Command)target).update(request);
				}
				
				// Prescriber status lookup, returned uncast like the other status calls.
				[global::IKVM.Attributes.LineNumberTableAttribute(200)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.prescriber.GetPrescriptionStatus request)
				{
					return ((global::be.recipe.api.prescriber.GetPrescriptionStatus.Command)target).get(request);
				}
				
				// Unlike the executor and patient listings, this returns
				// prescriber.ListPrescriptions.PartialResult, which the signature says holds the
				// prescriber's Response.Encrypted items.
				[global::IKVM.Attributes.LineNumberTableAttribute(206)]
				[global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;>;")]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions request)
				{
					return ((global::be.recipe.api.prescriber.ListPrescriptions.Command)target).list(request);
				}
				
				// Prescriber change to the visibility of other prescribers, forwarded through its
				// own Command interface.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 97, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.prescriber.PutVisionOtherPrescribers request)
				{
					((global::be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)target).update(request);
				}
				
				// Prescriber revocation, forwarded in the same way.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 102, 110 })]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual void update(global::be.recipe.api.prescriber.RevokePrescription request)
				{
					((global::be.recipe.api.prescriber.RevokePrescription.Command)target).update(request);
				}
				
				// Patient status lookup, returned as the target gives it.
				[global::IKVM.Attributes.LineNumberTableAttribute(222)]
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public virtual global::be.recipe.api.GetPrescriptionStatusResponse get(global::be.recipe.api.patient.GetPrescriptionStatus request)
				{
					return ((global::be.recipe.api.patient.GetPrescriptionStatus.Command)target).get(request);
				}
				
				// The wrapper's only state: the Simplified implementation that receives every
				// call. The Modifiers attribute marks it private and final for Java callers; in C#
				// it is assigned only by the constructor.
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
				private global::be.recipe.api.PrescriptionService.Simplified target;
			}
		}
	}
}
