/*
 * Three named crossover variants: Split, RandomSwapLine and Smart.
 */
namespace Timetabler
{
    enum CrossoverType
    {
        Split,
        RandomSwapLine,
        Smart
    }
}
