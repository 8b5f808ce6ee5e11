// Stand-in for the app store's billing: no store is reached and nothing is ever paid. A purchase
// answers "not paid", unless a test's own call has set it to pay.
namespace Billing
{
	public static class Store
	{
		internal static bool pays;

		/// <summary>
		/// Asks the store to buy the product; true only when it was paid.
		/// </summary>
		public static bool Buy(string productId)
		{
			return pays;
		}
	}
}
