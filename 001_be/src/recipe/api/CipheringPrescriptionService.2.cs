/*
 * Wraps a prescription service so that prescription content goes out encrypted and comes back
 * readable. On create, the plain text is UTF-8 encoded, gzip-compressed and encrypted for the
 * patient before it is forwarded to the wrapped target. Results that come back from the target are
 * wrapped in decrypting views. Those views run the reverse path (decrypt, gunzip, UTF-8 decode)
 * only when their content() is called. All other operations are cast to the matching command
 * interface and forwarded unchanged, including the patient prescription list, which gets no
 * decrypting view. The nested Function classes are the callbacks that java8.util Optional and the
 * partial results need for these mappings.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using java.io;
using java.lang;
using java.nio.charset;
using java.util.zip;
using java8.util;
using java8.util.function;
using RuntimeException = java.lang.RuntimeException;

namespace be.recipe.api;

/// <summary>
/// Every public operation reaches the wrapped target. The only state this class keeps is its three
/// readonly fields, set once at construction.
/// </summary>
public class CipheringPrescriptionService : PrescriptionService.Ciphering.Simplified.Abstract
{
    private readonly PrescriptionService.Simplified target;
    private readonly PrescriptionContent.Factory prescriptionContentFactory;
    /// <summary>
    /// Assigned only by the three-argument constructor, which Factory.create uses. It stays null
    /// when the two-argument constructor is called directly.
    /// </summary>
    private readonly be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber;

    /// <summary>
    /// The three-argument constructor chains to this one, so both paths set target and
    /// prescriptionContentFactory the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CipheringPrescriptionService(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContentFactory)
    {
        this.target = target;
        this.prescriptionContentFactory = prescriptionContentFactory;
    }

    /// <summary>
    /// Reverses the path that request builds. The key id string is turned into a key ID and handed
    /// to the content factory together with the ciphertext, then the content is decrypted and
    /// gunzipped. The result is decoded as UTF-8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string? decrypt(byte[] encryptedContent, string keyId)
    {
        var content = prescriptionContentFactory.create(encryptedContent,
            be.recipe.api.crypto.Message.Cipher.Key.ID.keyID(keyId));
        // If decompress yields null, the Optional is empty and the method returns "" rather than
        // null. Callers therefore see empty text, not a missing value, once a key and ciphertext
        // were present.
        var text = (string)Optional.ofNullable(decompress(content.decrypt().bytes())).map(new BytesToText(this)).orElse("");
        return text;
    }

    /// <summary>
    /// Builds the request that is actually sent to the target: a copy of the caller's specification
    /// with the content swapped for ciphertext and a key id.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private be.recipe.api.prescriber.CreatePrescription request(be.recipe.api.prescriber.CreatePrescription createPrescription)
    {
        // Assumes the incoming bdt is a plain-text specification. Any other runtime type throws
        // InvalidCastException here, before anything reaches the target.
        var plainSpecification = (Prescription.PlainText.Specification)createPrescription.bdt;
        // The encrypted specification is built from the plain one, so the remaining specification
        // data travels with it. Only the encryption fields are set below.
        var encryptedSpecification = new Prescription.Encrypted.Specification((Prescription.Specification)plainSpecification);
        // When content is null, nothing is encrypted, and the new specification is sent without
        // the key id and ciphertext being set here.
        if (plainSpecification.content != null)
        {
            var plainContent =
                prescriptionContentFactory.create(
                    compress(Encoding.UTF8.GetBytes(plainSpecification.content)));
            // Encryption is tied to the patient's id and the prescription type "P0". The key that
            // comes back is what decrypt needs later, so both results below must be stored
            // together.
            var encrypted = plainContent.encrypt(plainSpecification.patient.id(), Prescription.Type.prescriptionType("P0"));
            // The key is kept as its string form. decrypt turns it back into a key ID through
            // keyID(keyId) when reading.
            encryptedSpecification.encryptionKeyId = encrypted.key().ToString();
            encryptedSpecification.encryptedContent = encrypted.bytes();
        }

        return new be.recipe.api.prescriber.CreatePrescription(encryptedSpecification);
    }

    /// <summary>
    /// Returns the gzip form of bytes. Any IOException from writing or closing is rethrown as an
    /// unchecked RuntimeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte[] compress(byte[] bytes)
    {
        try
        {
            var byteArrayOutputStream = new ByteArrayOutputStream();
            // Holds the first exception so the finally block can close the stream and attach any
            // close failure to it, the way Java try-with-resources does.
            System.Exception? outputFailure = null;
            try
            {
                var gZIPOutputStream = new GZIPOutputStream(byteArrayOutputStream);
                System.Exception? gzipFailure = null;
                try
                {
                    gZIPOutputStream.write(bytes);
                }
                catch (System.Exception gzipThrown)
                {
                    gzipFailure = gzipThrown;
                    throw;
                }
                finally
                {
                    // The gzip stream must be closed before toByteArray below. Closing is what
                    // writes the last deflated data and the gzip trailer, so reading the buffer
                    // earlier would give a truncated stream.
                    closeResource(gZIPOutputStream, gzipFailure);
                }

                // Runs only after the inner finally has closed the gzip stream, so the array holds
                // the complete gzip data.
                return byteArrayOutputStream.toByteArray();
            }
            catch (System.Exception outputThrown)
            {
                outputFailure = outputThrown;
                throw;
            }
            finally
            {
                closeResource(byteArrayOutputStream, outputFailure);
            }
        }
        catch (IOException ioException)
        {
            throw new RuntimeException(ioException);
        }
    }

    /// <summary>
    /// Reverses compress. A null input is returned as null, and gzip data that cannot be read
    /// raises an IOException, which is wrapped as a RuntimeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private byte[] decompress(byte[] bytes)
    {
        // Lets decrypt pass through a null plaintext without error. decrypt then maps the null to
        // "".
        if (bytes == null)
        {
            return bytes;
        }

        try
        {
            var byteArrayOutputStream = new ByteArrayOutputStream();
            System.Exception? outputFailure = null;
            try
            {
                var byteArrayInputStream = new ByteArrayInputStream(bytes);
                System.Exception? inputFailure = null;
                try
                {
                    var gZIPInputStream = new GZIPInputStream(byteArrayInputStream);
                    System.Exception? gzipFailure = null;
                    try
                    {
                        var buffer = new byte[1024];
                        int num;
                        // Copies at most 1024 bytes per read and stops at the first non-positive
                        // count, which is -1 at end of stream. For example, 2500 decompressed
                        // bytes need at least three reads (1024, 1024, 452) before the -1.
                        while ((num = gZIPInputStream.read(buffer)) > 0)
                        {
                            byteArrayOutputStream.write(buffer, 0, num);
                        }
                    }
                    catch (System.Exception gzipThrown)
                    {
                        gzipFailure = gzipThrown;
                        throw;
                    }
                    finally
                    {
                        closeResource(gZIPInputStream, gzipFailure);
                    }
                }
                catch (System.Exception inputThrown)
                {
                    inputFailure = inputThrown;
                    throw;
                }
                finally
                {
                    closeResource(byteArrayInputStream, inputFailure);
                }

                // All three input-side streams have been closed by this point. Closing a
                // ByteArrayOutputStream does not discard its buffer, so the copy here still holds
                // everything that was written.
                return byteArrayOutputStream.toByteArray();
            }
            catch (System.Exception outputThrown)
            {
                outputFailure = outputThrown;
                throw;
            }
            finally
            {
                closeResource(byteArrayOutputStream, outputFailure);
            }
        }
        catch (IOException ioException)
        {
            throw new RuntimeException(ioException);
        }
    }

    /// <summary>
    /// When no exception is pending, close errors propagate to the caller. When one is pending, a
    /// close error is added to it as suppressed, so the original exception is the one rethrown.
    /// </summary>
    private static void closeResource(Closeable resource, System.Exception? failure)
    {
        if (failure == null)
        {
            resource.close();
            return;
        }

        try
        {
            resource.close();
        }
        catch (System.Exception suppressed)
        {
            // Attaches the close exception to the pending failure through the Throwable helper, so
            // a failing close never replaces the first error.
            Throwable.instancehelper_addSuppressed(failure, suppressed);
        }
    }

    /// <summary>
    /// Forwards the query and wraps the returned encrypted prescription. Decryption is deferred
    /// until content() is read, so a key problem only surfaces then.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.PlainText? get(be.recipe.api.prescriber.GetPrescription request)
    {
        return new DecryptingPrescription(this,
            (Prescription.Encrypted)((be.recipe.api.prescriber.GetPrescription.Command)target).@get(request));
    }

    /// <summary>
    /// The caller's request is first rewritten by request, which encrypts its content. The target's
    /// result is then wrapped for lazy decryption, so the caller hands in plain text and reads
    /// plain text back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.PlainText? add(be.recipe.api.prescriber.CreatePrescription request)
    {
        return new DecryptingPrescription(this,
            (Prescription.Encrypted)target.@add(this.request(request)));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.PlainText? get(be.recipe.api.executor.GetPrescription request)
    {
        return new DecryptingPrescription(this,
            (Prescription.Encrypted)((be.recipe.api.executor.GetPrescription.Command)target).@get(request));
    }

    /// <summary>
    /// Same lazy-decrypting wrap as the get methods. The status change itself is done entirely by
    /// the target.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.PlainText? getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
    {
        return new DecryptingPrescription(this, (Prescription.Encrypted)target.getAndPutInProcess(request));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription.PlainText? get(be.recipe.api.patient.GetPrescription request)
    {
        return new DecryptingPrescription(this,
            (Prescription.Encrypted)((be.recipe.api.patient.GetPrescription.Command)target).@get(request));
    }

    /// <summary>
    /// Used by Factory.create. It first runs the two-argument constructor, then records the key
    /// owner.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CipheringPrescriptionService(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContentFactory,
        be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber) : this(target, prescriptionContentFactory)
    {
        this.prescriber = prescriber;
    }

    /// <summary>
    /// Each entry in the page is mapped to a decrypting view. The page is then re-wrapped and given
    /// the hasHidden value of the original result, so that flag is carried over to what the caller
    /// gets.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
    {
        var partialResult = ((be.recipe.api.prescriber.ListPrescriptions.Command)target).list(request);
        return be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(
            partialResult.map(new PrescriberResponseDecryption(this))).hasHidden(partialResult.hasHidden());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
    {
        return ((be.recipe.api.executor.ListPrescriptions.Command)target).list(request).map(
            new ExecutorResponseDecryption(this));
    }

    /// <summary>
    /// Patient lists are returned exactly as the target produced them, with no decrypting map
    /// applied to their entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions.Request request)
    {
        return ((be.recipe.api.patient.ListPrescriptions)target).list(request);
    }

    /// <summary>
    /// This and the following operations only cast target to the command interface they need and
    /// forward the call. If the target does not implement that interface, the cast throws
    /// InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.PutVisionExecutors.Request request)
    {
        ((be.recipe.api.patient.PutVisionExecutors)target).update(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
    {
        ((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)target).update(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
    {
        return ((be.recipe.api.patient.GetExecutorProfile.Command)target).getProfile(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void updateProfile(be.recipe.api.executor.UpdateProfile request)
    {
        target.updateProfile(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
    {
        return ((be.recipe.api.executor.GetProfile.Command)target).getProfile(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.prescriber.RevokePrescription request)
    {
        ((be.recipe.api.prescriber.RevokePrescription.Command)target).update(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.RevokePrescription request)
    {
        ((be.recipe.api.patient.RevokePrescription.Command)target).update(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.executor.ArchivePrescription request)
    {
        ((be.recipe.api.executor.ArchivePrescription.Command)target).update(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
    {
        ((be.recipe.api.patient.PutVisionOtherPrescribers.Command)target).update(request);
    }

    /// <summary>
    /// The status queries return the target's response unchanged, since it has no encrypted content
    /// to handle here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
    {
        return ((be.recipe.api.prescriber.GetPrescriptionStatus.Command)target).@get(request);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(
        be.recipe.api.executor.GetPrescriptionStatus getPrescriptionStatus)
    {
        return ((be.recipe.api.executor.GetPrescriptionStatus.Command)target).@get(getPrescriptionStatus);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(
        be.recipe.api.patient.GetPrescriptionStatus request)
    {
        return ((be.recipe.api.patient.GetPrescriptionStatus.Command)target).@get(request);
    }

    /// <summary>
    /// These hidden members return the same objects as the matching get, add and getAndPutInProcess
    /// calls, typed as Prescription. EditorBrowsable Never keeps them out of editor completion.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.prescriber.GetPrescription gp)
    {
        return @get(gp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Prescription __n1f8ab4ed44b39fa53596e4ac(be.recipe.api.prescriber.CreatePrescription cp)
    {
        return @add(cp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.executor.GetPrescription gp)
    {
        return @get(gp);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Prescription __nf412a49757315d71c80b058f(be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip)
    {
        return getAndPutInProcess(gpapip);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.patient.GetPrescription gp)
    {
        return @get(gp);
    }

    /// <summary>
    /// Decodes decrypted, decompressed bytes as UTF-8 text for the Optional map in decrypt.
    /// </summary>
    internal class BytesToText : Object, Function
    {
        private readonly CipheringPrescriptionService service;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string? apply(byte[]? bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal BytesToText(CipheringPrescriptionService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Untyped entry point that Optional.map calls. It casts and forwards to the typed
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object apply(object? value)
        {
            return apply((byte[]?)value);
        }
    }

    /// <summary>
    /// Turns each encrypted executor list entry into a view that decrypts its content on demand.
    /// </summary>
    internal class ExecutorResponseDecryption : Object, Function
    {
        private readonly CipheringPrescriptionService service;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ExecutorResponseDecryption(CipheringPrescriptionService service)
        {
            this.service = service;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual be.recipe.api.executor.ListPrescriptions.Response.PlainText apply(
            be.recipe.api.executor.ListPrescriptions.Response.Encrypted response)
        {
            return new DecryptingListPrescriptionsResponseForExecutor(service, response);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object apply(object? value)
        {
            return apply((be.recipe.api.executor.ListPrescriptions.Response.Encrypted)value);
        }
    }

    /// <summary>
    /// Keeps the wrapped prescription's other data through the base wrapper and adds a plain-text
    /// content() computed from its key and ciphertext.
    /// </summary>
    internal class DecryptingPrescription : Prescription.Encrypted.Wrapper, Prescription.PlainText
    {
        private readonly CipheringPrescriptionService service;
        private readonly Prescription.Encrypted target;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DecryptingPrescription(CipheringPrescriptionService service, Prescription.Encrypted target) : base(target)
        {
            this.service = service;
            this.target = target;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string? content()
        {
            // Returns null when there is no encryption key or no encrypted content. Otherwise it
            // decrypts, and a null plaintext comes back as "". Nothing is cached, so each call
            // decrypts again.
            return (string)Optional.ofNullable(target.encryptionKey()).flatMap(new ContentForKey(this)).orElse(null);
        }

        internal class ContentForKey : Object, Function
        {
            private readonly DecryptingPrescription prescription;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal ContentForKey(DecryptingPrescription prescription)
            {
                this.prescription = prescription;
            }

            /// <summary>
            /// Runs only with a non-null key id, since flatMap skips an empty Optional. Missing
            /// ciphertext gives an empty Optional, which content() turns into null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Optional apply(string? keyId)
            {
                return Optional.ofNullable(prescription.target.encryptedContent()).map(new ContentDecryption(this, keyId));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual object apply(object? value)
            {
                return apply((string)value);
            }

            /// <summary>
            /// Carries the key id captured from the enclosing step, so the later map over the
            /// ciphertext can decrypt with it.
            /// </summary>
            internal class ContentDecryption : Object, Function
            {
                private readonly ContentForKey contentForKey;
                private readonly string keyId;

                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual string? apply(byte[]? encryptedContent)
                {
                    // Reaches the outer service through the chain of enclosing objects and uses
                    // its private decrypt with the stored key id.
                    return contentForKey.prescription.service.decrypt(encryptedContent, keyId);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal ContentDecryption(ContentForKey contentForKey, string keyId)
                {
                    this.contentForKey = contentForKey;
                    this.keyId = keyId;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual object apply(object? value)
                {
                    return apply((byte[])value);
                }
            }
        }
    }

    internal class PrescriberResponseDecryption : Object, Function
    {
        private readonly CipheringPrescriptionService service;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PrescriberResponseDecryption(CipheringPrescriptionService service)
        {
            this.service = service;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual be.recipe.api.prescriber.ListPrescriptions.Response.PlainText apply(
            be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted response)
        {
            return new DecryptingListPrescriptionsResponseForPrescriber(service, response);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object apply(object? value)
        {
            return apply((be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted)value);
        }
    }

    /// <summary>
    /// Holds the wrapped service and content factory once, so a ciphering service can be created
    /// for each key owner.
    /// </summary>
    public class Factory : Object
    {
        private readonly PrescriptionService.Simplified target;
        private readonly PrescriptionContent.Factory prescriptionContantFactory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Factory(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContantFactory)
        {
            this.target = target;
            this.prescriptionContantFactory = prescriptionContantFactory;
        }

        /// <summary>
        /// Each call returns a new instance. Instances share the same target and factory but have
        /// their own prescriber.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual CipheringPrescriptionService create(be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber)
        {
            return new CipheringPrescriptionService(target, prescriptionContantFactory, prescriber);
        }
    }

    /// <summary>
    /// A prescriber list entry whose content() decrypts through the service on every call, using
    /// the entry's own key and ciphertext.
    /// </summary>
    internal class DecryptingListPrescriptionsResponseForPrescriber : be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted.Wrapper,
        be.recipe.api.prescriber.ListPrescriptions.Response.PlainText
    {
        private readonly CipheringPrescriptionService service;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DecryptingListPrescriptionsResponseForPrescriber(CipheringPrescriptionService service,
            be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted response) : base(response)
        {
            this.service = service;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string? content()
        {
            // Unlike DecryptingPrescription, there is no null check on key or ciphertext before
            // decrypt. Only a null plaintext is softened to "".
            return service.decrypt(encryptedContent(), encryptionKey());
        }
    }

    /// <summary>
    /// Executor counterpart of the prescriber list view. It decrypts each time content() is read,
    /// in the same way.
    /// </summary>
    internal class DecryptingListPrescriptionsResponseForExecutor : be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Wrapper,
        be.recipe.api.executor.ListPrescriptions.Response.PlainText
    {
        private readonly CipheringPrescriptionService service;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DecryptingListPrescriptionsResponseForExecutor(CipheringPrescriptionService service,
            be.recipe.api.executor.ListPrescriptions.Response.Encrypted response) : base(response)
        {
            this.service = service;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string? content()
        {
            return service.decrypt(encryptedContent(), encryptionKey());
        }
    }
}
