namespace LorlaRia
{
	/// <summary>
	/// Platform hook for local files: reading, deleting and the database path.
	/// </summary>
	public interface ILHFileOperation
	{
		byte[] GetFileStream(string filePath);

		void DeleteFile(string filePath);

		void RemoveTempFile(string filePath);

		string GetLocalDBFilePath(string fileName);
	}
}
