using System;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Castle.DynamicProxy;

namespace Galbemex.Advisor
{
    /// <summary>
    /// This interceptor is used to intercept WCF <see cref="CommunicationObjectFaultedException"/> when they occur.
    /// </summary>
    /// <remarks>
    /// This interceptor only works properly for interfaces inheriting from <see cref="IDisposable"/>.
    /// Otherwise your will have to check <see cref="ICommunicationObject.State"/> yourself.
    /// </remarks>
    internal sealed class WcfServiceInterceptor : IInterceptor
    {
        /// <summary>
        /// Lets Dispose on a faulted channel pass silently, while faults on service calls still
        /// reach the caller.
        /// </summary>
        public void Intercept(IInvocation invocation)
        {
            if (invocation == null)
            {
                throw new ArgumentNullException("invocation");
            }

            try
            {
                // When the invocation targets the proxy itself, calls are redirected to the real
                // channel so they do not loop back through this interceptor.
                if (invocation.InvocationTarget == invocation.Proxy)
                {
                    var target = (invocation.Proxy as IProxyTargetAccessor).DynProxyGetTarget();
                    (invocation as IChangeProxyTarget).ChangeInvocationTarget(target);
                }

                try
                {
                    invocation.Proceed();
                }
                catch (CommunicationObjectFaultedException)
                {
                    if (invocation.Method.Name != "Dispose")
                    {
                        throw;
                    }
                }
            }
            catch (NotImplementedException ex)
            {
                throw new NotImplementedException(
                    string.Format(CultureInfo.CurrentCulture, "Wcf service proxy does not match channel type {0}.", invocation.InvocationTarget.GetType() + "\n" + ex.Message), ex);
            }
        }
    }
}
