// Patient example: the patient reads, lists, shields and reserves a prescription on the stand-in server.
// Run from the repository root after the prescriber example, with its RID (csharp -r:... examples/patient.csx -- RID).
using System.Text;
using be.business.connector.common;
using be.business.connector.core.utils;
using be.business.connector.session;
using be.business.connector.recipe.patient;
using be.recipe.services.patient;

if (Args.Length != 1) { Console.Error.WriteLine("usage: csharp -r:... examples/patient.csx -- RID"); Environment.Exit(2); }
string rid = Args[0];
ApplicationConfig.getInstance().initialize("examples/patient.properties", "examples/validation.properties");
var session = SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), "85073003328", "secret");
var patient = new PatientIntegrationModuleV4Impl();

Console.WriteLine("content: " + Encoding.UTF8.GetString(patient.getPrescription(rid).getPrescription()));
var status = new GetPrescriptionStatusParam(); status.setRid(rid);
Console.WriteLine("status:  " + patient.getData(status).getPrescriptionStatus());
Console.WriteLine("open:    " + patient.getData(new ListOpenRidsParam()).getPrescriptions());

var vision = new PutVisionParam(); vision.setRid(rid); vision.setVision("12345678-PHARMACY.NIHII");
var visionSet = patient.putData(vision);
var getVision = new GetVisionParam(); getVision.setRid(rid);
Console.WriteLine("vision:  " + patient.getData(getVision).getVision());

var reservation = new CreateReservationParam(); reservation.setRid(rid); reservation.setExecutorId("12345678");
var reserved = patient.putData(reservation);
var list = patient.decryptListPatientPrescriptionsResult(patient.listOpenPrescriptions(new ListPatientPrescriptionsParam()));
foreach (GetOpenPrescriptionForPatient p in list.getPrescriptions().toArray())
    Console.WriteLine("listed:  " + p.getRid() + " " + p.getPrescriptionStatus() + (p.getReservedAtNihii() == null ? "" : ", reserved at " + p.getReservedAtNihii()
        + " (" + p.getReservationStatus() + ")") + ", KMEHR decrypted (" + p.getPrescription().Length + " bytes)");
