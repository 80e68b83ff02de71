namespace CollectionWrapper
{
	/// <summary>
	/// Gathers file paths into the VB collection that the SMTP session takes as its Attachments.
	/// </summary>
	public class clsWrapperClass
	{
		public VBA.Collection clsCollection = new VBA.Collection();

		public void Add(string path)
		{
			clsCollection.Add(path);
		}
	}
}
