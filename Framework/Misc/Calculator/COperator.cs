/*
 * Numbered operator codes for the calculator; None is zero, the enum default.
 */
namespace Framework.Misc.Calculator {

    public enum COperator {

        None = 0,
        Add = 1,
        Subtract = 2,
        Multiply = 3,
        Divide = 4,
        Percentage = 5,
        Module = 6
    }
}
