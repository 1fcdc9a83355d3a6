namespace galsaRio
{
	/// <summary>
	/// Reply texts of the website: the answers to a bid, and the text of an enabled flight.
	/// </summary>
	public static class Messages
	{
		public const string AlreadyInBids = "bid_exists";
		public const string BidAdded = "bid_added";
		public const string BidDenied = "bid_denied";
		public const string Status_True = "1";
	}
}
