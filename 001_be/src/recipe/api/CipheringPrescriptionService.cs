/*
 * Wraps a PrescriptionService.Simplified so that callers read and write prescription content as
 * plain text while the wrapped service only receives and returns encrypted content. On the way in,
 * add passes the request through request, which UTF-8 encodes the content, gzip-compresses it and
 * encrypts it for the patient. The resulting key id and ciphertext go on an encrypted
 * specification. On the way out, prescriptions and list entries are wrapped in Decrypting views
 * that call decrypt each time content is read, which decrypts, gunzips and UTF-8 decodes.
 * Operations that carry no content are forwarded to the target unchanged, and Factory creates
 * services that share one target and one content factory.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using be.recipe.api.crypto;
using be.recipe.api.text;
using IKVM.Attributes;
using java.io;
using java.nio.charset;
using java.util.zip;
using java8.util.function;

namespace be.recipe.api
{
  public class CipheringPrescriptionService : PrescriptionService.Ciphering.Simplified.Abstract
  {
    /// <summary>
    /// Every operation ends up here. Most forwarding methods cast it to the command interface for
    /// their request type, so the object supplied must implement each of those interfaces or the
    /// call throws InvalidCastException.
    /// </summary>
    private readonly PrescriptionService.Simplified target;
    /// <summary>
    /// Used in both directions: it wraps compressed plain bytes so they can be encrypted, and it
    /// wraps ciphertext with its key id so it can be decrypted.
    /// </summary>
    private readonly PrescriptionContent.Factory prescriptionContentFactory;
    /// <summary>
    /// Set only by the three-argument constructor; the two-argument constructor leaves it null.
    /// </summary>
    private readonly Message.Cipher.Key.Owner prescriber;

    /// <summary>
    /// Two-argument form, with no key owner. The three-argument constructor chains here and then
    /// sets prescriber.
    /// </summary>
    [LineNumberTable(new byte[] {159, 177, 104, 103, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CipheringPrescriptionService(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContentFactory)
    {
      this.target = target;
      this.prescriptionContentFactory = prescriptionContentFactory;
    }

    /// <summary>
    /// Reverses the steps of request in the opposite order: ciphertext plus key id, then
    /// decryption, then gunzip, then UTF-8 decode. Decrypting views reach it through accessDecrypt.
    /// </summary>
    [LineNumberTable(new byte[] {160, 167, 104, 107, 98, 122, 234, 71, 139})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string decrypt(byte[] encryptedContent, string keyId)
    {
      // The key id travels as a string on responses and is turned back into a key ID object here.
      PrescriptionContent.Encrypted content = this.prescriptionContentFactory.create(encryptedContent, Message.Cipher.Key.ID.keyID(keyId));
      // Decompression must come after decryption because request compresses before encrypting. If
      // decompress returns null (only when the decrypted bytes are null), the Optional is empty
      // and the result is an empty string rather than null.
      string str = (string) java8.util.Optional.ofNullable((object) this.decompress(content.decrypt().bytes())).map((Function) new CipheringPrescriptionService.Utf8Decoder(this)).orElse((object) "");
      return str;
    }

    /// <summary>
    /// Turns a create request carrying a plain-text specification into one carrying an encrypted
    /// specification, which is what the target receives from add.
    /// </summary>
    [LineNumberTable(new byte[] {80, 172, 167, 136, 113, 176, 103, 181, 113, 172})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;)Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specification;>;")]
    private be.recipe.api.prescriber.CreatePrescription request(be.recipe.api.prescriber.CreatePrescription request)
    {
      // The request's customizations must be a PlainText.Specification; anything else fails this
      // cast with InvalidCastException.
      Prescription.PlainText.Specification specification = (Prescription.PlainText.Specification) (object) request.customizations;
      Prescription.Encrypted.Specification encryptedSpecification = new Prescription.Encrypted.Specification((Prescription.Specification) specification);
      // With null content, no encryption happens and the encrypted specification is forwarded
      // without a key id or encrypted content.
      if (specification.content != null)
      {
        // Pipeline: string to UTF-8 bytes, then gzip, then plain content. Gzip adds at least an
        // 18-byte header and trailer, so for "abc" the 3 UTF-8 bytes come out larger than they
        // went in.
        PrescriptionContent.PlainText contentOfPrescription = this.prescriptionContentFactory.create(CipheringPrescriptionService.compress(java.lang.String.instancehelper_getBytes(specification.content, StandardCharsets.UTF_8)));
        // Encryption is tied to the patient's id and a prescription type built from a fixed
        // literal; the returned object carries both the key used and the ciphertext.
        PrescriptionContent.Encrypted contentOfPrescriptionEncrypted = contentOfPrescription.encrypt(specification.patient.id(), Prescription.Type.prescriptionType("P0"));
        // The key is stored in string form. decrypt later rebuilds it with keyID, so the two
        // representations must round-trip.
        encryptedSpecification.encryptionKeyId = ((ExtendableString) contentOfPrescriptionEncrypted.key()).toString();
        encryptedSpecification.encryptedContent = contentOfPrescriptionEncrypted.bytes();
      }
      // Only the encrypted specification goes into the new request; the plain content is not
      // forwarded.
      return new be.recipe.api.prescriber.CreatePrescription(encryptedSpecification);
    }

    /// <summary>
    /// Gzips the whole array in memory and returns the compressed bytes. Any IOException is
    /// rethrown wrapped in an unchecked RuntimeException, so callers never see a checked exception.
    /// </summary>
    [LineNumberTable(new byte[] {105, 102, 103, 118, 31, 27, 191, 160, 71, 120, 63, 2, 231, 60, byte.MaxValue, 74, 69, 98})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte[] compress(byte[] bytes)
    {
      try
      {
        ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
        try
        {
          GZIPOutputStream gzipOutputStream = new GZIPOutputStream(byteArrayOutputStream);
          try
          {
            gzipOutputStream.write(bytes);
          }
          finally
          {
            // The gzip stream must be closed before toByteArray is read. Closing writes the final
            // deflate block and the gzip trailer, so reading any earlier would return truncated
            // data that decompress could not read.
            gzipOutputStream.close();
          }
          // Runs after the inner finally has closed the gzip stream, so the buffer already holds
          // the complete gzip output.
          return byteArrayOutputStream.toByteArray();
        }
        finally
        {
          // Closing a ByteArrayOutputStream has no effect on its buffer. The array returned above
          // stays valid.
          byteArrayOutputStream.close();
        }
      }
      catch (IOException ioException)
      {
        throw new java.lang.RuntimeException(ioException);
      }
    }

    /// <summary>
    /// Inverse of compress. A null input is returned as null without touching any stream, and that
    /// null is what decrypt turns into an empty string.
    /// </summary>
    [LineNumberTable(new byte[] {119, 101, 102, 103, 135, 107, 109, 154, 255, 51, 58, 255, 160, 129, 71, 255, 26, 56, 255, 160, 71, 73, 120, 63, 2, 231, 54, byte.MaxValue, 74, 75, 98})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private byte[] decompress(byte[] compressed)
    {
      if (compressed == null)
        return compressed;
      try
      {
        ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
        try
        {
          // If the input does not start with a gzip header, the GZIPInputStream constructor throws
          // a ZipException. That exception is an IOException, so it ends up wrapped in the
          // RuntimeException below.
          ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(compressed);
          try
          {
            GZIPInputStream gzipInputStream = new GZIPInputStream(byteArrayInputStream);
            try
            {
              // Copies in 1024-byte chunks. For 2500 decompressed bytes the reads return 1024,
              // 1024 and 452, then -1, which ends the loop.
              byte[] buffer = new byte[1024];
              int length;
              while ((length = gzipInputStream.read(buffer)) > 0)
                byteArrayOutputStream.write(buffer, 0, length);
            }
            finally
            {
              gzipInputStream.close();
            }
          }
          finally
          {
            byteArrayInputStream.close();
          }
          // The output buffer is read after both input streams are closed; it does not depend on
          // them.
          return byteArrayOutputStream.toByteArray();
        }
        finally
        {
          byteArrayOutputStream.close();
        }
      }
      catch (IOException ioException)
      {
        throw new java.lang.RuntimeException(ioException);
      }
    }

    /// <summary>
    /// Forwards the prescriber read and wraps the returned prescription so that content() decrypts
    /// on demand. The target's result must actually be a Prescription.Encrypted or the cast throws.
    /// </summary>
    [LineNumberTable((ushort) 86)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
    {
      return (Prescription.PlainText) new CipheringPrescriptionService.DecryptingPrescription(this, (Prescription.Encrypted) (object) ((be.recipe.api.prescriber.GetPrescription.Command) this.target).get(request));
    }

    /// <summary>
    /// Encrypts the request before forwarding it, then wraps the stored prescription so reading it
    /// back yields plain text.
    /// </summary>
    [LineNumberTable((ushort) 92)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;)Lbe/recipe/api/Prescription$PlainText;")]
    public override Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request)
    {
      return (Prescription.PlainText) new CipheringPrescriptionService.DecryptingPrescription(this, (Prescription.Encrypted) (object) this.target.add(this.request(request)));
    }

    /// <summary>
    /// Executor read, handled the same way as the prescriber read: forward, then wrap for lazy
    /// decryption.
    /// </summary>
    [LineNumberTable((ushort) 97)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Prescription.PlainText get(be.recipe.api.executor.GetPrescription request)
    {
      return (Prescription.PlainText) new CipheringPrescriptionService.DecryptingPrescription(this, (Prescription.Encrypted) (object) ((be.recipe.api.executor.GetPrescription.Command) this.target).get(request));
    }

    /// <summary>
    /// Forwards the read-and-mark-in-process call; only the returned prescription is wrapped, and
    /// the request itself is passed through as is.
    /// </summary>
    [LineNumberTable((ushort) 102)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
    {
      return (Prescription.PlainText) new CipheringPrescriptionService.DecryptingPrescription(this, (Prescription.Encrypted) (object) this.target.getAndPutInProcess(request));
    }

    /// <summary>
    /// Patient read, with the same forward-then-wrap pattern as the other reads.
    /// </summary>
    [LineNumberTable((ushort) 235)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Prescription.PlainText get(be.recipe.api.patient.GetPrescription request)
    {
      return (Prescription.PlainText) new CipheringPrescriptionService.DecryptingPrescription(this, (Prescription.Encrypted) (object) ((be.recipe.api.patient.GetPrescription.Command) this.target).get(request));
    }

    /// <summary>
    /// Chains to the two-argument constructor first, so target and the content factory are set
    /// before prescriber.
    /// </summary>
    [LineNumberTable(new byte[] {159, 186, 106, 103})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/PrescriptionService$Simplified;Lbe/recipe/api/PrescriptionContent$Factory;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;)V")]
    public CipheringPrescriptionService(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContentFactory, Message.Cipher.Key.Owner prescriber)
      : this(target, prescriptionContentFactory)
    {
      this.prescriber = prescriber;
    }

    /// <summary>
    /// Each encrypted list entry is mapped to a decrypting view. The mapped result is re-wrapped as
    /// a Simple partial result, and the hidden flag is copied from the target's result onto it.
    /// </summary>
    [LineNumberTable(new byte[] {1, 103, 102, 103, 37, 230, 74, 236, 54})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
    public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
    {
      // Kept in a local variable because it is read twice: once to map the entries and once for
      // its hidden flag.
      be.recipe.api.prescriber.ListPrescriptions.PartialResult partialResult = ((be.recipe.api.prescriber.ListPrescriptions.Command) this.target).list(request);
      return be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(partialResult.map((Function) new CipheringPrescriptionService.PrescriberResponseDecryptor(this))).hasHidden(partialResult.hasHidden());
    }

    [LineNumberTable(new byte[] {20, 103, 107, 7})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;")]
    public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
    {
      // Executor listing: the series partial result's own map is returned directly, with each
      // entry becoming a decrypting view.
      return ((be.recipe.api.executor.ListPrescriptions.Command) this.target).list(request).map((Function) new CipheringPrescriptionService.ExecutorResponseDecryptor(this));
    }

    [LineNumberTable(new byte[] {58, 103, 107, 7})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lbe/recipe/api/patient/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;>;")]
    public override be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
    {
      // Patient listing, mapped the same way as the executor listing.
      return ((be.recipe.api.patient.ListPrescriptions.Command) this.target).list(request).map((Function) new CipheringPrescriptionService.PatientResponseDecryptor(this));
    }

    /// <summary>
    /// From here the content-free operations (visions, profiles, revocations, archiving, status
    /// queries) are forwarded unchanged, each after casting target to the matching command
    /// interface.
    /// </summary>
    [LineNumberTable(new byte[] {74, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.PutVisionExecutors.Request request)
    {
      ((be.recipe.api.patient.PutVisionExecutors) this.target).update(request);
    }

    [LineNumberTable(new byte[] {160, 76, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
    {
      ((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command) this.target).update(request);
    }

    /// <summary>
    /// Profile reads return the target's response as is; no decryption applies to them.
    /// </summary>
    [LineNumberTable((ushort) 195)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
    {
      return ((be.recipe.api.patient.GetExecutorProfile.Command) this.target).getProfile(request);
    }

    [LineNumberTable(new byte[] {160, 86, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void updateProfile(be.recipe.api.executor.UpdateProfile request)
    {
      // Unlike the other forwards, this call goes to target without a cast.
      this.target.updateProfile(request);
    }

    [LineNumberTable((ushort) 205)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
    {
      return ((be.recipe.api.executor.GetProfile.Command) this.target).getProfile(request);
    }

    [LineNumberTable(new byte[] {160, 96, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.prescriber.RevokePrescription request)
    {
      ((be.recipe.api.prescriber.RevokePrescription.Command) this.target).update(request);
    }

    [LineNumberTable(new byte[] {160, 101, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.RevokePrescription request)
    {
      ((be.recipe.api.patient.RevokePrescription.Command) this.target).update(request);
    }

    [LineNumberTable(new byte[] {160, 106, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.executor.ArchivePrescription request)
    {
      ((be.recipe.api.executor.ArchivePrescription.Command) this.target).update(request);
    }

    [LineNumberTable(new byte[] {160, 111, 110})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
    {
      ((be.recipe.api.patient.PutVisionOtherPrescribers.Command) this.target).update(request);
    }

    /// <summary>
    /// Status queries for all three roles are forwarded and their responses returned unwrapped.
    /// </summary>
    [LineNumberTable((ushort) 230)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
    {
      return ((be.recipe.api.prescriber.GetPrescriptionStatus.Command) this.target).get(request);
    }

    [LineNumberTable((ushort) 241)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus getPrescriptionStatus)
    {
      return ((be.recipe.api.executor.GetPrescriptionStatus.Command) this.target).get(getPrescriptionStatus);
    }

    [LineNumberTable((ushort) 246)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
    {
      return ((be.recipe.api.patient.GetPrescriptionStatus.Command) this.target).get(request);
    }

    /// <summary>
    /// Overloads typed as the general Prescription delegate to the typed methods above, so callers
    /// using this signature still get the decrypting wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription getAsPrescription(be.recipe.api.prescriber.GetPrescription request)
    {
      return this.get(request);
    }

    /// <summary>
    /// Delegates to add, so the request is still encrypted before it reaches the target.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription addAsPrescription(be.recipe.api.prescriber.CreatePrescription request)
    {
      return this.add(request);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription getAsPrescription(be.recipe.api.executor.GetPrescription request)
    {
      return this.get(request);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription getAndPutInProcessAsPrescription(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
    {
      return this.getAndPutInProcess(request);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual Prescription getAsPrescription(be.recipe.api.patient.GetPrescription request)
    {
      return this.get(request);
    }

    /// <summary>
    /// Static entry point that lets the nested response and prescription views call the private
    /// decrypt on a given service.
    /// </summary>
    [LineNumberTable((ushort) 26)]
    [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string accessDecrypt(CipheringPrescriptionService service, byte[] encryptedContent, string keyId)
    {
      return service.decrypt(encryptedContent, keyId);
    }

    /// <summary>
    /// Function used by the patient list method. Each encrypted entry is mapped to a view bound to
    /// the service that created this function.
    /// </summary>
    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;>;")]
    [SpecialName]
    [EnclosingMethod(null, "list", "(Lbe.recipe.api.patient.ListPrescriptions;)Lbe.recipe.api.series.PartialResult;")]
    internal class PatientResponseDecryptor : java.lang.Object, Function
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable((ushort) 117)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual be.recipe.api.patient.ListPrescriptions.Response.PlainText apply(be.recipe.api.patient.ListPrescriptions.Response.Encrypted encrypted)
      {
        // Only builds the view here; no decryption happens until prescriptionContent is called on
        // it.
        return (be.recipe.api.patient.ListPrescriptions.Response.PlainText) new CipheringPrescriptionService.DecryptingListPrescriptionsResponseForPatient(this.service, encrypted);
      }

      [LineNumberTable((ushort) 113)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal PatientResponseDecryptor(CipheringPrescriptionService service)
      {
        this.service = service;
      }

      /// <summary>
      /// Untyped overload that lets this object act as a Function. It casts its argument and
      /// delegates, so an argument of any other type throws InvalidCastException.
      /// </summary>
      [LineNumberTable((ushort) 113)]
      [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object apply(object encrypted)
      {
        return (object) this.apply((be.recipe.api.patient.ListPrescriptions.Response.Encrypted) encrypted);
      }
    }

    /// <summary>
    /// Patient list entry that exposes everything the encrypted entry has and adds
    /// prescriptionContent in plain text.
    /// </summary>
    [InnerClass(null, Modifiers.Private)]
    [Implements(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$PlainText"})]
    internal class DecryptingListPrescriptionsResponseForPatient : be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.patient.ListPrescriptions.Response.PlainText, be.recipe.api.patient.ListPrescriptions.Response, Registered
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable(new byte[] {160, 212, 103, 105})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public DecryptingListPrescriptionsResponseForPatient(CipheringPrescriptionService service, be.recipe.api.patient.ListPrescriptions.Response.Encrypted encrypted)
        : base(encrypted)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 332)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string prescriptionContent()
      {
        // Decrypts again on every call, with no caching, using the wrapped entry's ciphertext and
        // key id.
        return CipheringPrescriptionService.accessDecrypt(this.service, this.encryptedPrescriptionContent(), this.encryptionKey());
      }
    }

    /// <summary>
    /// Function for the executor list method, which maps each encrypted entry to a decrypting
    /// executor view.
    /// </summary>
    [SpecialName]
    [EnclosingMethod(null, "list", "(Lbe.recipe.api.executor.ListPrescriptions;)Lbe.recipe.api.series.PartialResult;")]
    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;")]
    internal class ExecutorResponseDecryptor : java.lang.Object, Function
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable((ushort) 75)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal ExecutorResponseDecryptor(CipheringPrescriptionService service)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 79)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual be.recipe.api.executor.ListPrescriptions.Response.PlainText apply(be.recipe.api.executor.ListPrescriptions.Response.Encrypted encrypted)
      {
        // As with the other mappers, only a view is built here and decryption waits until content
        // is read.
        return (be.recipe.api.executor.ListPrescriptions.Response.PlainText) new CipheringPrescriptionService.DecryptingListPrescriptionsResponseForExecutor(this.service, encrypted);
      }

      /// <summary>
      /// Untyped overload that casts its argument and calls the typed apply.
      /// </summary>
      [LineNumberTable((ushort) 75)]
      [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object apply(object encrypted)
      {
        return (object) this.apply((be.recipe.api.executor.ListPrescriptions.Response.Encrypted) encrypted);
      }
    }

    /// <summary>
    /// Plain-text view over an encrypted prescription, returned by get, add and getAndPutInProcess.
    /// It also serves as a status response type.
    /// </summary>
    [InnerClass(null, Modifiers.Private)]
    [Implements(new string[] {"be.recipe.api.Prescription$PlainText"})]
    internal class DecryptingPrescription : Prescription.Encrypted.Wrapper, Prescription.PlainText, Prescription, Registered, GetPrescriptionStatusResponse
    {
      private readonly CipheringPrescriptionService service;
      // A second reference to the wrapped prescription, kept so ContentByKey can read the
      // encrypted content through accessTarget.
      private readonly Prescription.Encrypted target;

      [LineNumberTable(new byte[] {160, 139, 103, 105, 103})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public DecryptingPrescription(CipheringPrescriptionService service, Prescription.Encrypted target)
        : base(target)
      {
        this.service = service;
        this.target = target;
      }

      // Returns null when the key id is null or the encrypted content is null; otherwise it
      // returns the decrypted text. Note that decrypt itself yields an empty string, not null,
      // when decompressed bytes are null. Each call decrypts again.
      [LineNumberTable(new byte[] {160, 146, 118, 230, 78, 234, 49})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string content()
      {
        // flatMap is used because ContentByKey returns an Optional, which keeps the result from
        // being nested inside another Optional.
        return (string) java8.util.Optional.ofNullable((object) this.target.encryptionKey()).flatMap((Function) new CipheringPrescriptionService.DecryptingPrescription.ContentByKey(this)).orElse((object) null);
      }

      // Static accessor that ContentByKey uses to reach the private target field.
      [LineNumberTable((ushort) 249)]
      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static Prescription.Encrypted accessTarget(CipheringPrescriptionService.DecryptingPrescription prescription)
      {
        return prescription.target;
      }

      // Given a key id, produces an Optional holding the decrypted content. The Optional is empty
      // when the prescription has no encrypted content.
      [SpecialName]
      [EnclosingMethod(null, "content", "()Ljava.lang.String;")]
      [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Ljava8/util/Optional<Ljava/lang/String;>;>;")]
      [InnerClass(null, default(Modifiers))]
      internal class ContentByKey : java.lang.Object, Function
      {
        private readonly CipheringPrescriptionService.DecryptingPrescription prescription;

        [LineNumberTable((ushort) 262)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ContentByKey(CipheringPrescriptionService.DecryptingPrescription prescription)
        {
          this.prescription = prescription;
        }

        [LineNumberTable(new byte[] {160, 151, 124, 39})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;)Ljava8/util/Optional<Ljava/lang/String;>;")]
        public virtual java8.util.Optional apply(string keyId)
        {
          // A null encrypted content gives an empty Optional; otherwise the bytes are decrypted
          // with the captured key id.
          return java8.util.Optional.ofNullable((object) CipheringPrescriptionService.DecryptingPrescription.accessTarget(this.prescription).encryptedContent()).map((Function) new CipheringPrescriptionService.DecryptingPrescription.ContentByKey.ContentDecryptor(this, keyId));
        }

        /// <summary>
        /// Untyped overload that casts its argument to string and calls the typed apply.
        /// </summary>
        [LineNumberTable((ushort) 262)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object apply(object keyId)
        {
          return (object) this.apply((string) keyId);
        }

        /// <summary>
        /// Holds the key id captured from ContentByKey so the encrypted bytes can be decrypted with
        /// it.
        /// </summary>
        [InnerClass(null, default(Modifiers))]
        [SpecialName]
        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<[BLjava/lang/String;>;")]
        [EnclosingMethod(null, "apply", "(Ljava.lang.String;)Ljava8.util.Optional;")]
        internal class ContentDecryptor : java.lang.Object, Function
        {
          private readonly CipheringPrescriptionService.DecryptingPrescription.ContentByKey contentByKey;
          private readonly string keyId;

          [LineNumberTable((ushort) 270)]
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual string apply(byte[] encryptedContent)
          {
            // Reaches the owning service through the prescription held by ContentByKey, then
            // decrypts through accessDecrypt.
            return CipheringPrescriptionService.accessDecrypt(this.contentByKey.prescription.service, encryptedContent, this.keyId);
          }

          [LineNumberTable((ushort) 267)]
          [MethodImpl(MethodImplOptions.NoInlining)]
          [Signature("()V")]
          internal ContentDecryptor(CipheringPrescriptionService.DecryptingPrescription.ContentByKey contentByKey, string keyId)
          {
            this.contentByKey = contentByKey;
            this.keyId = keyId;
          }

          /// <summary>
          /// Untyped overload that casts its argument to a byte array and calls the typed apply.
          /// </summary>
          [LineNumberTable((ushort) 267)]
          [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
          [MethodImpl(MethodImplOptions.NoInlining)]
          public virtual object apply(object encryptedContent)
          {
            return (object) this.apply((byte[]) encryptedContent);
          }
        }
      }
    }

    /// <summary>
    /// Function for the prescriber list method, which maps each encrypted entry to a decrypting
    /// prescriber view.
    /// </summary>
    [SpecialName]
    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
    [EnclosingMethod(null, "list", "(Lbe.recipe.api.prescriber.ListPrescriptions;)Lbe.recipe.api.prescriber.ListPrescriptions$PartialResult;")]
    internal class PrescriberResponseDecryptor : java.lang.Object, Function
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable((ushort) 56)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal PrescriberResponseDecryptor(CipheringPrescriptionService service)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 60)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual be.recipe.api.prescriber.ListPrescriptions.Response.PlainText apply(be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted encrypted)
      {
        return (be.recipe.api.prescriber.ListPrescriptions.Response.PlainText) new CipheringPrescriptionService.DecryptingListPrescriptionsResponseForPrescriber(this.service, encrypted);
      }

      /// <summary>
      /// Untyped overload that casts its argument and calls the typed apply.
      /// </summary>
      [LineNumberTable((ushort) 56)]
      [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object apply(object encrypted)
      {
        return (object) this.apply((be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted) encrypted);
      }
    }

    /// <summary>
    /// Holds a target and a content factory so that services bound to different key owners can
    /// share them.
    /// </summary>
    public class Factory : java.lang.Object
    {
      private readonly PrescriptionService.Simplified target;
      private readonly PrescriptionContent.Factory prescriptionContantFactory;

      [LineNumberTable(new byte[] {160, 228, 104, 103, 103})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Factory(PrescriptionService.Simplified target, PrescriptionContent.Factory prescriptionContantFactory)
      {
        this.target = target;
        this.prescriptionContantFactory = prescriptionContantFactory;
      }

      [LineNumberTable((ushort) 349)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Signature("(Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;)Lbe/recipe/api/CipheringPrescriptionService;")]
      public virtual CipheringPrescriptionService create(Message.Cipher.Key.Owner prescriber)
      {
        // Each call builds a new service. Instances share the target and content factory but have
        // their own prescriber.
        return new CipheringPrescriptionService(this.target, this.prescriptionContantFactory, prescriber);
      }
    }

    /// <summary>
    /// Prescriber list entry whose prescriptionContent is decrypted on every call.
    /// </summary>
    [InnerClass(null, Modifiers.Private)]
    [Implements(new string[] {"be.recipe.api.prescriber.ListPrescriptions$Response$PlainText"})]
    internal class DecryptingListPrescriptionsResponseForPrescriber : be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.prescriber.ListPrescriptions.Response.PlainText, be.recipe.api.prescriber.ListPrescriptions.Response, Registered
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable(new byte[] {160, 186, 103, 105})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public DecryptingListPrescriptionsResponseForPrescriber(CipheringPrescriptionService service, be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted encrypted)
        : base(encrypted)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 306)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string prescriptionContent()
      {
        // Uses the same decryption path as the patient and executor entries.
        return CipheringPrescriptionService.accessDecrypt(this.service, this.encryptedPrescriptionContent(), this.encryptionKey());
      }
    }

    /// <summary>
    /// Executor list entry whose prescriptionContent is decrypted on every call.
    /// </summary>
    [Implements(new string[] {"be.recipe.api.executor.ListPrescriptions$Response$PlainText"})]
    [InnerClass(null, Modifiers.Private)]
    internal class DecryptingListPrescriptionsResponseForExecutor : be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.executor.ListPrescriptions.Response.PlainText, be.recipe.api.executor.ListPrescriptions.Response, Registered
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable(new byte[] {160, 199, 103, 105})]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public DecryptingListPrescriptionsResponseForExecutor(CipheringPrescriptionService service, be.recipe.api.executor.ListPrescriptions.Response.Encrypted encrypted)
        : base(encrypted)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 319)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string prescriptionContent()
      {
        return CipheringPrescriptionService.accessDecrypt(this.service, this.encryptedPrescriptionContent(), this.encryptionKey());
      }
    }

    /// <summary>
    /// Final step of decrypt: turns the decompressed bytes into a string.
    /// </summary>
    [SpecialName]
    [EnclosingMethod(null, "decrypt", "([BLjava.lang.String;)Ljava.lang.String;")]
    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<[BLjava/lang/String;>;")]
    internal class Utf8Decoder : java.lang.Object, Function
    {
      private readonly CipheringPrescriptionService service;

      [LineNumberTable((ushort) 286)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Utf8Decoder(CipheringPrescriptionService service)
      {
        this.service = service;
      }

      [LineNumberTable((ushort) 289)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual string apply(byte[] bytes)
      {
        // Decodes as UTF-8, the same charset request used to encode. Byte sequences that are not
        // valid UTF-8 become replacement characters instead of throwing.
        return java.lang.String.newhelper(bytes, StandardCharsets.UTF_8);
      }

      /// <summary>
      /// Untyped overload that casts its argument to a byte array and calls the typed apply.
      /// </summary>
      [LineNumberTable((ushort) 286)]
      [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object apply(object bytes)
      {
        return (object) this.apply((byte[]) bytes);
      }
    }
  }
}
