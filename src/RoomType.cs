/*
 * Six room kinds: a regular classroom plus specialised subject rooms.
 */
namespace Timetabler
{
    enum RoomType
    {
        Regular,
        ComputerLab,
        Physics,
        Chem,
        Gym,
        Geography
    }
}
