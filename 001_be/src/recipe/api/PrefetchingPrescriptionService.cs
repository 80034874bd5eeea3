/*
 * Wraps a ciphering prescription service so that listed prescriptions are decrypted ahead of use.
 * Each item in a result stream is handed to a shared pool of worker threads, which build a wrapper
 * item that reads the decrypted content once and keeps either the text or the decryption failure.
 * The prescriber, executor and patient list overloads all route their items through prefetch.
 * Prefetch submits every item before waiting on any, then yields the results in the original
 * order. A decryption failure is held and rethrown only when the content is asked for, not while
 * prefetching.
 */
using System;
using System.Collections.Generic;
using java.util.concurrent;
using java8.util;
using java8.util.function;
using java8.util.stream;
using RecipeAPIPrescriberListPrescriptionsResponsePlainText = be.recipe.api.prescriber.ListPrescriptions.Response.PlainText;
using RecipePrescriberListPrescriptionsExecutor = be.recipe.api.executor.ListPrescriptions;
using RecipePrescriberListPrescriptionsForPatient = be.recipe.api.patient.ListPrescriptions;
using RecipePrescriberListPrescriptionsOwn = be.recipe.api.prescriber.ListPrescriptions;

namespace be.recipe.api
{
    /// <summary>Prefetches the prescriptions by decrypting them eagerly and buffering the result.</summary>
    public class PrefetchingPrescriptionService : PrescriptionService.Ciphering.Simplified.Wrapper
    {
        /// <summary>
        /// Created once by the static constructor and shared by every instance, so all prefetching
        /// done by this class competes for the same threads. With 25 items, ten decrypt at once and
        /// the other 15 wait in the pool's queue.
        /// </summary>
        private static readonly ExecutorService threadpool;

        /// <summary>
        /// Prescriber-side item that decrypts in its constructor. When it is built through wrap,
        /// that constructor runs on a pool thread, so the costly decryption happens there rather
        /// than on the thread reading the stream.
        /// </summary>
        internal class PrefetchedListPrescriptionsAsPrescriberItem : RecipeAPIPrescriberListPrescriptionsResponsePlainText.Wrapper
        {
            /// <summary>
            /// Holds the decrypted text. It keeps the placeholder only when decryption failed, and
            /// in that case prescriptionContent throws instead of returning it, so the placeholder
            /// is never handed out.
            /// </summary>
            private readonly string prescriptionContent_;
            /// <summary>
            /// Null on success. Otherwise it holds the caught failure so it can be rethrown later
            /// on the reader's thread.
            /// </summary>
            private readonly be.recipe.api.crypto.Cipher.Undecipherable exception_;

            /// <summary>
            /// Returns a new function that turns a plain-text prescriber item into this prefetched
            /// wrapper; it is the per-item work that prefetch runs on the pool.
            /// </summary>
            public static Function wrap()
            {
                return new _Function_160VendorExtension1();
            }

            public PrefetchedListPrescriptionsAsPrescriberItem(RecipeAPIPrescriberListPrescriptionsResponsePlainText
                                                                   item
            )
                : base(item)
            {
                prescriptionContent_ = "non decipherable";
                // Only the undecipherable failure is caught. Any other exception escapes the
                // constructor and, on a pool thread, reaches the reader as a RuntimeException when
                // the future is read.
                try
                {
                    prescriptionContent_ = item.prescriptionContent();
                }
                catch (be.recipe.api.crypto.Cipher.Undecipherable ex)
                {
                    exception_ = ex;
                }
            }

            /// <summary>
            /// Never calls the wrapped item again: it replays the stored outcome, so repeated calls
            /// give the same text or the same exception instance.
            /// </summary>
            public override string prescriptionContent()
            {
                if (exception_ != null)
                    throw exception_;
                else
                    return prescriptionContent_;
            }

            /// <summary>
            /// Gives a supplier that prefetches the given partial result's items. Each get call
            /// streams the partial result again and submits a new round of tasks.
            /// </summary>
            public static Supplier stream(
                RecipePrescriberListPrescriptionsOwn.PartialResult
                    partialResult
            )
            {
                return new _Supplier_148VendorExtension1(partialResult);
            }
        }


        /// <summary>
        /// The target is passed to the base wrapper; the executor and patient overloads later read
        /// it back as target and cast it to their command interfaces.
        /// </summary>
        public PrefetchingPrescriptionService(PrescriptionService.Ciphering.Simplified target)
            : base(target)
        {
        }

        // Static-initialiser trigger that Recipe.cipheringPrescriptionService calls before building
        // the chain; the static state (the shared pool) is set up by the type initialiser itself.
        public static void ensureInitialized()
        {
        }


        /// <summary>
        /// Maps each element to a future via toFuture, then collects the futures into a list. That
        /// terminal collect forces every task to be submitted before the first result is awaited,
        /// which lets the items decrypt in parallel; without it, the lazy stream would submit and
        /// wait one item at a time. The second stream walks the list in order and blocks on each
        /// future, so results keep the source order. For items A, B and C, all three are queued,
        /// then A is awaited and yielded, then B, then C.
        /// </summary>
        private static Stream prefetch(Stream a, Function b)
        {
            return StreamSupport.stream((java.util.List)a.map(toFuture(b)).collect(Collectors.toList())).map(new _Function_95VendorExtension1());
        }

        /// <summary>
        /// Lifts a per-item function into one that submits that work to the shared pool and returns
        /// the Future instead of the result.
        /// </summary>
        private static Function toFuture(Function a)
        {
            return new _Function_110VendorExtension1(a);
        }

        public override RecipePrescriberListPrescriptionsOwn.PartialResult
            list(
                RecipePrescriberListPrescriptionsOwn request
            )
        {
            // The base list runs here, at call time; only building the prefetching stream is
            // deferred to the supplier.
            RecipePrescriberListPrescriptionsOwn.PartialResult partialResult = base.list(request);
            // The original partial result is passed to wrap together with the supplier, which
            // yields the prefetched series and copies hasMore from it.
            return
                RecipePrescriberListPrescriptionsOwn.PartialResult.Simple.wrap(partialResult,
                    (Supplier)new _Supplier_34VendorExtension1(this, partialResult));
        }
        
        public override be.recipe.api.series.PartialResult
            list(RecipePrescriberListPrescriptionsExecutor request)
        {
            // Unlike the prescriber overload, nothing is fetched here: the target's list for this
            // request is called inside the supplier's get.
            return be.recipe.api.series.PartialResult.Simple.of(
                (Supplier)new _Supplier_49VendorExtension1(this, request));
        }
        
        public override be.recipe.api.series.PartialResult
            list(RecipePrescriberListPrescriptionsForPatient request)
        {
            return be.recipe.api.series.PartialResult.Simple.of(
                (Supplier)new _Supplier_72VendorExtension1(this, request));
        }

        static PrefetchingPrescriptionService()
        {
            // The fixed size caps how many items decrypt at the same time across all calls; extra
            // tasks wait in the queue.
            threadpool = Executors.newFixedThreadPool(10);
        }

        /// <summary>
        /// Executor-side counterpart of the prescriber item, with the same capture-once handling of
        /// content and failure.
        /// </summary>
        internal class PrefetchedListPrescriptionsAsExecutorItem :
            be.recipe.api.executor.ListPrescriptions.Response.PlainText.Wrapper
        {
            private readonly string prescriptionContent_;
            private readonly be.recipe.api.crypto.Cipher.Undecipherable exception_;

            public PrefetchedListPrescriptionsAsExecutorItem(be.recipe.api.executor.ListPrescriptions.Response.PlainText
                                                                 item
            )
                : base(item)
            {
                this.prescriptionContent_ = "non decipherable";
                try
                {
                    this.prescriptionContent_ = item.prescriptionContent();
                }
                catch (be.recipe.api.crypto.Cipher.Undecipherable ex)
                {
                    exception_ = ex;
                }
            }

            public override String prescriptionContent()
            {
                if (exception_ != null)
                    throw exception_;
                else
                    return prescriptionContent_;
            }
        }

        /// <summary>
        /// Patient-side counterpart of the prescriber item, with the same capture-once handling of
        /// content and failure.
        /// </summary>
        internal class PrefetchedListPrescriptionsAsPatientItem :
            be.recipe.api.patient.ListPrescriptions.Response.PlainText.Wrapper
        {
            private readonly string prescriptionContent_;
            private readonly be.recipe.api.crypto.Cipher.Undecipherable exception_;

            public PrefetchedListPrescriptionsAsPatientItem(be.recipe.api.patient.ListPrescriptions.Response.PlainText
                                                                item
            )
                : base(item)
            {
                this.prescriptionContent_ = "non decipherable";
                try
                {
                    this.prescriptionContent_ = item.prescriptionContent();
                }
                catch (be.recipe.api.crypto.Cipher.Undecipherable ex)
                {
                    exception_ = ex;
                }
            }

            public override String prescriptionContent()
            {
                if (exception_ != null)
                    throw exception_;
                else
                    return prescriptionContent_;
            }
        }

        private class _Function_160VendorExtension1 : Function
        {
            public _Function_160VendorExtension1()
            {
            }

            public PrefetchedListPrescriptionsAsPrescriberItem apply(RecipeAPIPrescriberListPrescriptionsResponsePlainText item)
            {
                return new PrefetchedListPrescriptionsAsPrescriberItem(item);
            }

            /// <summary>
            /// The cast throws InvalidCastException if a stream element is not a prescriber
            /// plain-text item.
            /// </summary>
            public virtual object apply(object obj)
            {
                return apply((RecipeAPIPrescriberListPrescriptionsResponsePlainText)obj);
            }
        }

        private class _Supplier_148VendorExtension1 : Supplier
        {
            private readonly RecipePrescriberListPrescriptionsOwn.PartialResult partialResult_;

            public _Supplier_148VendorExtension1(RecipePrescriberListPrescriptionsOwn.PartialResult partialResult_)
            {
                this.partialResult_ = partialResult_;
            }

            public Stream get()
            {
                return
                    PrefetchingPrescriptionService.prefetch(partialResult_.stream(),
                        PrefetchedListPrescriptionsAsPrescriberItem.wrap());
            }

            object Supplier.get()
            {
                return get();
            }
        }

        private class _Supplier_34VendorExtension1 : Supplier
        {
            private readonly PrefetchingPrescriptionService prefetchingPrescriptionService_;
            private readonly RecipePrescriberListPrescriptionsOwn.PartialResult partialResult_;

            public _Supplier_34VendorExtension1(PrefetchingPrescriptionService prefetchingPrescriptionService_, RecipePrescriberListPrescriptionsOwn.PartialResult partialResult_)
            {
                this.prefetchingPrescriptionService_ = prefetchingPrescriptionService_;
                this.partialResult_ = partialResult_;
            }

            public be.recipe.api.series.PartialResult get()
            {
                // Pairs the prefetching stream supplier with the original result's hasMore flag,
                // so paging information survives the wrapping.
                return be.recipe.api.series.PartialResult.Simple.of(PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem.stream(this.partialResult_)).hasMore(this.partialResult_.hasMore());
            }

            object Supplier.get()
            {
                return get();
            }
        }

        private class _Function_110VendorExtension1 : Function
        {
            internal readonly Function function_;

            public _Function_110VendorExtension1(Function function_)
            {
                this.function_ = function_;
            }

            public object apply(object input)
            {
                // Submission returns at once; the returned Future is what prefetch collects and
                // later waits on.
                return threadpool.submit(new _Callable_110VendorExtension1(this, input));
            }
        }

        private class _Callable_110VendorExtension1 : Callable
        {
            private readonly _Function_110VendorExtension1 _referenceOfThis;
            private readonly object input_;

            public _Callable_110VendorExtension1(_Function_110VendorExtension1 _referenceOfThis, object input_)
            {
                this._referenceOfThis = _referenceOfThis;
                this.input_ = input_;
            }

            /// <summary>
            /// Runs on a pool thread and applies the captured per-item function, such as building a
            /// prefetched wrapper, to this single input.
            /// </summary>
            public object call()
            {
                return _referenceOfThis.function_.apply(input_);
            }
        }

        private class _Function_95VendorExtension1 : Function
        {
            /// <summary>
            /// Blocks the reading thread until the task finishes. An interruption while waiting, or
            /// any exception thrown inside the task, is rethrown as a RuntimeException that carries
            /// the original as its cause. Undecipherable content does not end up here, because the
            /// item constructors catch it.
            /// </summary>
            public object apply(Future future)
            {
                try
                {
                    return future.get();
                }
                catch (java.lang.InterruptedException ex)
                {
                    throw new java.lang.RuntimeException(ex);
                }
                catch (ExecutionException ex)
                {
                    throw new java.lang.RuntimeException(ex);
                }
            }

            public virtual object apply(object obj)
            {
                return apply((Future)obj);
            }
        }

        private class _Function_58VendorExtension1 : Function
        {
            private readonly _Supplier_49VendorExtension1 _referenceOfThis;

            public _Function_58VendorExtension1(_Supplier_49VendorExtension1 _referenceOfThis)
            {
                this._referenceOfThis = _referenceOfThis;
            }

            public be.recipe.api.executor.ListPrescriptions.Response.PlainText apply(be.recipe.api.executor.ListPrescriptions.Response.PlainText item)
            {
                return new PrefetchedListPrescriptionsAsExecutorItem(item);
            }

            public virtual object apply(object obj)
            {
                return apply((be.recipe.api.executor.ListPrescriptions.Response.PlainText)obj);
            }
        }

        private class _Supplier_49VendorExtension1 : Supplier
        {
            private readonly PrefetchingPrescriptionService
                prefetchingPrescriptionService_;

            private readonly RecipePrescriberListPrescriptionsExecutor request_;

            public _Supplier_49VendorExtension1(PrefetchingPrescriptionService
                                                    prefetchingPrescriptionService_,
                RecipePrescriberListPrescriptionsExecutor request_)
            {
                this.prefetchingPrescriptionService_ = prefetchingPrescriptionService_;
                this.request_ = request_;
            }

            public Stream get()
            {
                // The cast requires the target to implement the executor command interface.
                // Otherwise InvalidCastException is thrown when get runs, not when list was
                // called.
                return PrefetchingPrescriptionService.prefetch(((be.recipe.api.executor.ListPrescriptions.Command)prefetchingPrescriptionService_.target).list(request_).stream(), new _Function_58VendorExtension1(this));
            }

            object Supplier.get()
            {
                return get();
            }
        }

        /// <summary>
        /// Stateless mapping from a patient plain-text item to its prefetched wrapper, run once per
        /// item on the pool.
        /// </summary>
        private class _Function_73VendorExtension1 : Function
        {
            public _Function_73VendorExtension1()
            {
            }

            public be.recipe.api.patient.ListPrescriptions.Response.PlainText apply(be.recipe.api.patient.ListPrescriptions.Response.PlainText item)
            {
                return new PrefetchedListPrescriptionsAsPatientItem(item);
            }

            public virtual object apply(object obj)
            {
                return apply((be.recipe.api.patient.ListPrescriptions.Response.PlainText)obj);
            }
        }

        private class _Supplier_72VendorExtension1 : Supplier
        {
            private readonly PrefetchingPrescriptionService prefetchingPrescriptionService_;
            private readonly RecipePrescriberListPrescriptionsForPatient request_;

            public _Supplier_72VendorExtension1(PrefetchingPrescriptionService prefetchingPrescriptionService_, RecipePrescriberListPrescriptionsForPatient request_)
            {
                this.prefetchingPrescriptionService_ = prefetchingPrescriptionService_;
                this.request_ = request_;
            }

            public Stream get()
            {
                // As in the executor supplier, the target is cast to the patient command interface
                // and queried only when get runs, and its items are then prefetched in order.
                return
                    PrefetchingPrescriptionService.prefetch(
                        ((be.recipe.api.patient.ListPrescriptions.Command)prefetchingPrescriptionService_.target).list(request_)
                        .stream(),
                        new _Function_73VendorExtension1());
            }

            object Supplier.get()
            {
                return get();
            }
        }
    }
}
