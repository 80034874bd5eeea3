// Prescriber example: a doctor creates a prescription on the stand-in server and reads it back.
// Run from the repository root, as the README says (csharp -r:... examples/prescriber.csx).
using System.Text;
using be.business.connector.common;
using be.business.connector.core.utils;
using be.business.connector.session;
using be.business.connector.recipe.prescriber;

ApplicationConfig.getInstance().initialize("examples/doctor.properties", "examples/validation.properties");
var session = SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), "71010112384", "secret");
var prescriber = new PrescriberIntegrationModuleV4Impl();

string patient = "85073003328", expiration = DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd");
byte[] kmehr = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><kmehrmessage><folder><patient><id>" + patient
    + "</id></patient><transaction><expirationdate>" + expiration + "</expirationdate><item>Paracetamol 500 mg</item></transaction></folder></kmehrmessage>");
string rid = prescriber.createPrescription(true, patient, kmehr, "P0", null, expiration);

var held = prescriber.getPrescription(rid);
Console.WriteLine("RID:     " + held.getRid());
Console.WriteLine("status:  " + held.getPrescriptionStatus());
Console.WriteLine("patient: " + held.getPatientId() + ", prescriber " + held.getPrescriber().getId());
Console.WriteLine("content: " + Encoding.UTF8.GetString(held.getPrescription()));
