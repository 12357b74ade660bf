namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// Typically brought up as a modal when we drop internet connection. The modal is popped
    /// once connectivity returns.
    /// </summary>
    public class NoConnectivityViewModel : CustomFooterBarViewModel
    {
        public NoConnectivityViewModel()
        {
        }
    }
}
