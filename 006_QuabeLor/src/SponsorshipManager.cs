/*
 * Keeps .NET Remoting objects alive by sponsoring their leases. Register adds this sponsor to an
 * object's lease and remembers the lease, and each renewal request extends the lease by its
 * initial lease time. Unregister drops one lease, while UnregisterAll, also run by OnExit and the
 * finalizer, releases every remembered lease. The list is guarded by lock(this).
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

namespace QuabeLor
{
    public class SponsorshipManager : MarshalByRefObject, ISponsor
    {
        private IList m_LeaseList;

        public SponsorshipManager()
        {
            m_LeaseList = new ArrayList();
        }

        ~SponsorshipManager()
        {
            UnregisterAll();
        }

        public void OnExit(object sender, EventArgs e)
        {
            UnregisterAll();
        }

        TimeSpan ISponsor.Renewal(ILease lease)
        {
            return lease.InitialLeaseTime;
        }

        public void Register(MarshalByRefObject obj)
        {
            ILease lease = (ILease)RemotingServices.GetLifetimeService(obj);
            lease.Register(this);

            lock (this)
            {
                m_LeaseList.Add(lease);
            }
        }

        public void UnregisterAll()
        {
            lock (this)
            {
                while (m_LeaseList.Count > 0)
                {
                    ILease lease = (ILease)m_LeaseList[0];
                    lease.Unregister(this);
                    m_LeaseList.RemoveAt(0);
                }
            }
        }

        public void Unregister(MarshalByRefObject obj)
        {
            ILease lease = (ILease)RemotingServices.GetLifetimeService(obj);
            lease.Unregister(this);

            lock (this)
            {
                // Removes only the first matching entry, so an object registered twice keeps one
                // listed lease.
                m_LeaseList.Remove(lease);
            }
        }
    }
}
