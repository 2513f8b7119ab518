/*
 * One method returning strings, which Example prints space-joined through this interface.
 */
namespace TestServer {
    public interface ITest {
        System.String[] GetArray();
    }
}
