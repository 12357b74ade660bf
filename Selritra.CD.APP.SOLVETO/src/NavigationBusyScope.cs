using System;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// Used to request control of the navigation manager
    /// while an asychronous operation may temporarily
    /// take control of the navigation manager.
    /// 
    /// In most cases the need for this will be mitigated
    /// by processing navigation at top of UI class.
    /// </summary>
    class NavigationBusyScope : IDisposable
    {
        bool m_bIHaveTheFloor;
        public NavigationBusyScope()
        {
            // Only the first requester gets control while busy. Check HasControl before
            // navigating.
            m_bIHaveTheFloor = NavigationManager.Instance.RequestControl();
        }

        /// <summary>
        /// Indicates whether this scope is the current busy holder, 
        /// in which case it will be required to release the 'busy' state 
        /// by Dispose() before further navigation can occur.
        /// </summary>
        public bool HasControl { get { return m_bIHaveTheFloor; } }
        public void Dispose()
        {
            // Only the holder clears busy, so a scope that was refused cannot release another
            // caller's control.
            if (m_bIHaveTheFloor)
                NavigationManager.Instance.IsBusy = false;
        }
    }
}
