/*
 * Registers the shared biometric helper, unchanged, as the Android dependency.
 */
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(BiometricHelper))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class BiometricHelper : Selritra.CD.APP.SOLVETO.BiometricHelper { }
}
