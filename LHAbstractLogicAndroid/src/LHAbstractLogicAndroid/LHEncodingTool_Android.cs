/*
 * Turns a string into bytes with Encoding.Default, registered as the Xamarin.Forms dependency for
 * ILHEncodingTools.
 */
using System.Text;
using LHAbstractLogic;

[assembly: Xamarin.Forms.Dependency(typeof(LHAbstractLogicAndroid.LHEncodingTool_Android))]
namespace LHAbstractLogicAndroid
{
	public class LHEncodingTool_Android : ILHEncodingTools
	{
		public LHEncodingTool_Android()
        {
        }

		public byte[] Char2Bytes(string s)
        {
			return Encoding.Default.GetBytes(s);
        }
	}
}
