/*
 * Decrypts one reservation's prescription on its own thread. run fetches the key from the KGSS
 * service and unseals the sealed prescription with it, then decompresses the result and writes it
 * back into the same item. Finally it returns one permit to the shared semaphore. Once the thread
 * has finished, the caller reads the updated item and any failure through the getters. After that
 * the caller can call clean to drop the held references.
 */
using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.recipe.services.executor;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using org.perf4j.aop;

namespace be.business.connector.recipe.utils
{
  public class ReservationDecryptorThread : java.lang.Thread
  {
    private ListReservationsResultItem item;
    private java.util.concurrent.Semaphore semaphore;
    private byte[] pharmacyEtk;
    private byte[] kgssEtk;
    private IntegrationModuleException error;
    private Crypto crypto;

    [LineNumberTable(new byte[] {5, 104, 103, 103, 103, 104, 107})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ReservationDecryptorThread(java.util.concurrent.Semaphore available, ListReservationsResultItem item, byte[] userEtk, byte[] kgssEtk)
    {
      this.semaphore = available;
      this.item = item;
      this.pharmacyEtk = userEtk;
      this.kgssEtk = kgssEtk;
      this.crypto = new Crypto();
    }

    [LineNumberTable(new byte[] {20, 191, 13, 125, (byte) 223, 9, 107, 38, 107, 228, 60, 98, 155, 107, 35, 98, 98})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Profiled(logFailuresSeparately = true, tag = "0.ReservationDecryptorThread#decryption", logger = "org.perf4j.TimingLogger_Common")]
    public override void run()
    {
      try
      {
        // The encryption key id is turned into bytes with the platform default charset. The key is
        // then requested with both the pharmacy and the KGSS ETK.
        KeyResult keyResult = KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(this.item.getPrescription().getEncryptionKeyId()), this.pharmacyEtk, this.kgssEtk);
        byte[] numArray = this.crypto.unsealForUnknown(keyResult, this.item.getPrescription().getPrescription());
        this.item.getPrescription().setPrescription(IOUtils.decompress(numArray));
      }
      catch (Exception ex)
      {
        java.lang.Exception e = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
        if (e == null)
          throw;
        // Java exceptions are not thrown out of run. They are kept for getError, so the caller
        // must check getError before trusting the item.
        this.error = new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), e);
      }
      finally
      {
        // Done in finally so that a permit is returned on success and on failure alike.
        this.semaphore.release();
      }
    }

    public virtual ListReservationsResultItem getListReservationsResultItem() => this.item;

    public virtual IntegrationModuleException getError() => this.error;

    public virtual void clean()
    {
      this.semaphore = null;
      this.item = null;
      this.pharmacyEtk = null;
      this.kgssEtk = null;
      this.error = null;
    }
  }
}
