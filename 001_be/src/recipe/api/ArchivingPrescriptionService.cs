/*
 * Wraps the prescriptions returned by get and getAndPutInProcess so that reading their encrypted
 * content tries to pull the encrypted message out of a timestamped envelope with the extractor. If
 * extraction fails, the raw bytes are returned instead.
 */
namespace be.recipe.api;

public class ArchivingPrescriptionService(PrescriptionService.Simplified target, be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor extractor, PrescriptionContent.Factory prescriptionContentFactory) : PrescriptionService.Simplified.Wrapper(target)
{
    private readonly PrescriptionContent.Factory prescriptionContentFactory = prescriptionContentFactory;

    private readonly global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor extractor = extractor;

    public override Prescription.Encrypted get(be.recipe.api.executor.GetPrescription request)
    {
        return new ArchivingPrescription(this, base.get(request));
    }

    public override Prescription.Encrypted getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
    {
        return new ArchivingPrescription(this, base.getAndPutInProcess(request));
    }

    internal class ArchivingPrescription : Prescription.Encrypted.Wrapper
    {
        /// <summary>
        /// Kept so the nested class can reach the outer service's private extractor.
        /// </summary>
        internal readonly ArchivingPrescriptionService service;

        public ArchivingPrescription(ArchivingPrescriptionService service, Prescription.Encrypted prescription)
            : base(prescription)
        {
            this.service = service;
        }

        public override byte[] encryptedContent()
        {
            // Null content is returned as null without calling the extractor.
            if (base.encryptedContent() == null) return null;
            try
            {
                // Nothing is cached, so every call extracts again from the wrapped content.
                return service.extractor.encrypted(base.encryptedContent());
            }
            catch (global::be.recipe.api.crypto.Message.Encrypted.Timestamped.ExtractionFailed)
            {
                // Content that is not a timestamped envelope is returned unchanged rather than
                // raising an error.
                return base.encryptedContent();
            }
        }
    }
}
