/*
 * Two named mutation variants, Regular and Smart, as enum constants.
 */
namespace Timetabler
{
    enum MutationType
    {
        Regular,
        Smart
    }
}
