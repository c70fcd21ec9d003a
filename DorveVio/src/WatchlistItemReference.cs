/*
 * Pairs a watchlist item with the container that feeds it values, so code holding one can reach
 * the other; neither link is checked for null.
 */
namespace DorveVio
{
	public class WatchlistItemReference
	{	
		private WatchlistItemContainer _wlic;
		private WatchlistItem _wli;

		public WatchlistItemReference(WatchlistItemContainer container,WatchlistItem item)
		{
			_wlic = container;			
			_wli = item;
		}

		public WatchlistItemContainer Container
		{
			set
			{
				_wlic = value;
			}
			get
			{
				return _wlic;
			}
		}		

		public WatchlistItem Item
		{
			set
			{
				_wli = value;
			}

			get
			{
				return _wli;
			}
		}
		
	}
}
