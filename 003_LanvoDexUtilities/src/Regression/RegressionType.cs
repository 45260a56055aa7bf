/*
 * Lists regression kinds with fixed integer values, so cast or stored numbers stay stable.
 */
namespace LanvoDex.Utilities.Regression {
    public enum RegressionType {
        Linear = 0,
        Logarithmic = 1,
        Power = 2,
    }
}
