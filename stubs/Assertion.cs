// Stand-in for NUnit 2.0's Assertion class, which no NUnit served on NuGet still has: the three
// members the tests call, each handing on to NUnit's own assertions.
namespace NUnit.Framework
{
    public class Assertion
    {
        public static void AssertEquals(object expected, object actual)
        {
            NUnit.Framework.Assert.AreEqual(expected, actual);
        }

        public static void AssertNotNull(object anObject)
        {
            NUnit.Framework.Assert.IsNotNull(anObject);
        }

        public static void Assert(bool condition)
        {
            NUnit.Framework.Assert.IsTrue(condition);
        }
    }
}
