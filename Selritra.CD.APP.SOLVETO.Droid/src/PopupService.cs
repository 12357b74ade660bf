/*
 * Registers the shared popup service, unchanged, as the Android dependency.
 */
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(PopupService))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class PopupService : Selritra.CD.APP.SOLVETO.PopupService { }
}
