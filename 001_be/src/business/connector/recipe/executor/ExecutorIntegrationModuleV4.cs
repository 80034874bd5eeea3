/*
 * Declares, without any behaviour, the operations a pharmacy program calls on the V4 executor
 * module. ExecutorIntegrationModuleDevV4 extends it unchanged, so both modules are used through
 * these same signatures. Several operations come in pairs: a short form, and a form that adds a
 * string and a MandateHolderType.
 */
using java.util;
using be.business.connector.recipe.executor.dto;
using be.recipe.services.core;
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// The pharmacy's V4 executor module: read, deliver, archive and revoke prescriptions, list
    /// open prescriptions, RIDs, reservations, notifications and mandates, and decrypt the listed
    /// prescriptions and reservations. ExecutorIntegrationModuleV4Impl implements it.
    /// </summary>
    public interface ExecutorIntegrationModuleV4
    {
        /// <summary>
        /// getData is overloaded on the parameter type, and each request type has its own result
        /// type, so the compile-time type of the argument picks the operation.
        /// </summary>
        ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam p0);

        GetPrescriptionStatusResult getData(GetPrescriptionStatusParam p0);

        ListRidsHistoryResult getData(ListRidsHistoryParam p0);

        ListReservationsResult getData(ListReservationsParam p0);

        ListReservationsResult listReservationsDecrypted(ListReservationsParam p0);

        /// <summary>
        /// Unlike listReservationsDecrypted, this returns a separate WithExceptions result type
        /// rather than the ListReservationsResult that getData gives.
        /// </summary>
        ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam p0);

        ListRidsInProcessResult getData(ListRidsInProcessParam p0);

        PutRidsInProcessResult putData(PutRidsInProcessParam p0);

        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string p0);

        /// <summary>
        /// The batch form takes and returns an untyped java.util.List, so this signature does not
        /// fix the element types.
        /// </summary>
        List getAndMarkAsDelivered(List p0);

        /// <summary>
        /// These (string, string, MandateHolderType) overloads line up with the base class's
        /// sealed-parameter builders, which take a RID, a mandate holder id and its type; there, a
        /// blank holder id is sent as none.
        /// </summary>
        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string p0, string p1, MandateHolderType p2);

        ListRelationsResult getData(ListRelationsParam p0);

        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0);

        /// <summary>
        /// The extra bool sits where the base class's getSealedGetPrescriptionForExecutorParam
        /// takes its alreadyDelivered flag.
        /// </summary>
        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, bool p1);

        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, string p1, MandateHolderType p2);

        be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, string p1, MandateHolderType p2, bool p3);

        void markAsArchived(string p0);

        void markAsArchived(string p0, string p1, MandateHolderType p2);

        void markAsDelivered(string p0);

        void markAsDelivered(string p0, string p1, MandateHolderType p2);

        void markAsUndelivered(string p0);

        void markAsUndelivered(string p0, string p1, MandateHolderType p2);

        void revokePrescription(string p0, string p1);

        void revokePrescription(string p0, string p1, string p2, MandateHolderType p3);

        /// <summary>
        /// In the base class's listing parameter, a readFlag of true also lists notifications
        /// already read.
        /// </summary>
        List listNotifications(bool p0);

        List listNotifications(bool p0, string p1, MandateHolderType p2);

        /// <summary>
        /// The base class's feedback builder compresses the feedback bytes and seals them for the
        /// prescriber's token before sealing the whole parameter for the recipe service.
        /// </summary>
        void createFeedback(string p0, string p1, byte[] p2);

        void createFeedback(string p0, string p1, byte[] p2, string p3, MandateHolderType p4);

        ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam p0);

        ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam p0);

        /// <summary>
        /// clearSession is the only member that takes no argument and returns nothing.
        /// </summary>
        void clearSession();

        /// <summary>
        /// Each decrypt method takes an already fetched result and returns the same result type, so
        /// it can be applied to a getData answer.
        /// </summary>
        ListOpenPrescriptionsResult decryptListOpenPrescriptionsResult(ListOpenPrescriptionsResult listOpenPrescriptionsResult);

        ListReservationsResult decryptListReservationsResult(ListReservationsResult listReservationsResult);
    }
}
