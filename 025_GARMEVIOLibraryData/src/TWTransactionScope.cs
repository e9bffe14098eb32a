/*
 * Wraps System.Transactions.TransactionScope with project defaults: Required scope,
 * ReadUncommitted isolation and a 60-second timeout. As with TransactionScope, the work is
 * committed only if Complete is called before Dispose. Otherwise the transaction is rolled back.
 */
using System;
using System.Transactions;

namespace GARMEVIO.Library.Data {
    /// <summary>
    /// Provides a simple, lightweight wrapper around a TransactionScope.
    /// </summary>
    public class TWTransactionScope : IDisposable {
        private readonly TransactionScope _inner;
        private bool _disposed = false;

        /// <summary>
        /// The timeout is built from whole seconds. For example, 60 becomes a one-minute TimeSpan.
        /// </summary>
        public TWTransactionScope(TransactionScopeOption option = TransactionScopeOption.Required, System.Transactions.IsolationLevel level = System.Transactions.IsolationLevel.ReadUncommitted, int timeoutSeconds = 60) {
            var options = new TransactionOptions {
                IsolationLevel = level,
                Timeout = new TimeSpan(0, 0, timeoutSeconds)
            };
            _inner = new TransactionScope(option, options);
        }

        public void Complete() {
            _inner.Complete();
        }

        /// <summary>
        /// A second Dispose call throws ObjectDisposedException instead of being ignored, so the
        /// scope must be disposed exactly once.
        /// </summary>
        public void Dispose() {
            if (_disposed) {
                throw new ObjectDisposedException(nameof(TWTransactionScope));
            }
            _inner.Dispose();
            _disposed = true;
        }
    }
}
