/*
 * Defines five named values, Ok through Cancel, implicitly numbered zero to four.
 */
namespace Selritra.CD.APP.SOLVETO
{
	public enum DialogAction
	{
		Ok,
		Yes,
		No,
		TryAgain,
		Cancel
	}
}
