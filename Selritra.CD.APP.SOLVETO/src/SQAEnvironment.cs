/*
 * Pairs an integer key with a string value.
 */
namespace Selritra.CD.APP.SOLVETO
{
	public class SQAEnvironment
	{
		public int Key { get; set; }
		public string Value { get; set; }
	}
}
