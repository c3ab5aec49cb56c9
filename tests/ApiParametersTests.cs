/*
 * Checks that ApiParameters.Globals gives all threads one shared instance, so a field set on one
 * thread reads back on another.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace RENVOFEN.Tests {
	/// <summary>
	/// Runs serially with the other tests that change the shared Globals.
	/// </summary>
	[Collection ("Globals")]
	public class ApiParametersTests {

		[Fact]
		public async Task GlobalsIsOneInstanceThatEveryCallerShares () {
			var fromThreads = await Task.WhenAll (Enumerable.Range (0, 8).Select (i => Task.Run (() => ApiParameters.Globals)));
			Assert.All (fromThreads, instance => Assert.Same (ApiParameters.Globals, instance));

			await Task.Run (() => ApiParameters.Globals.margin.top = 7);
			Assert.Equal (7, ApiParameters.Globals.margin.top);
		}
	}
}
