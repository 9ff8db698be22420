/*
 * Lists eight named values, with Regularna first and therefore the default value zero.
 */
namespace Timetabler
{
    enum VrsteProstorija
        {
            Regularna,
            DvoranaZaTZK,
            GeografijaPovijest,
            Fizika,
            Kemija,
            Likovni,
            Glazbeni,
            Informaticka
        }
}
