/*
 * Gzip text compression and zip extraction done by each platform; both unzip methods report
 * through a completion callback taking a string.
 */
using System;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook behind LHGzipParser.
	/// </summary>
	public interface ILHGzipParser
	{
		string CompressString(string rawString);

		string DeCompressString(string rawString);

		void UnzipFile(string zipFilePath, bool deleteAfter, Action<string> completion);

		void UnzipFolder(string zipFilePath, bool deleteAfter, Action<string> completion);
	}
}
