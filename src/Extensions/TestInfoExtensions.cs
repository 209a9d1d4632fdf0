/*
 * Returns true only when the test type is Live and the badge type is New at the same time.
 */
namespace Fenberia.Data.Extensions
{
    public static class TestInfoExtensions
    {
        public static bool HasNewServer(this TestInfo testInfo)
        {
            return testInfo.TestType == TestMode.Live && testInfo.BadgeType == TestMode.New;
        }
    }
}
