namespace dalleno
{
	/// <summary>
	/// The horizontal switch's test screen: the same test as test_vertical.
	/// </summary>
	public class self_test : test_vertical
	{
	}
}
