// Stand-in for the UI Extensions package's horizontal scroll snap: it only keeps the page it was
// moved to, for a host to show.
namespace UnityEngine.UI.Extensions
{
	public class HorizontalScrollSnap : Component
	{
		public int CurrentPage { get; private set; }

		public void SelectScreen(int screenIndex)
		{
			CurrentPage = screenIndex;
		}
	}
}
