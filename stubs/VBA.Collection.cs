// Stand-in for VBA.Collection, the VB runtime's COM collection, which has no .NET build here.
// The SMTP session's Attachments and CollectionWrapper only add items and walk them in order.
using System.Collections;

namespace VBA
{
	public class Collection : IEnumerable
	{
		private readonly ArrayList items = new ArrayList();

		public void Add(object Item)
		{
			items.Add(Item);
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
