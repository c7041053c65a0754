/*
 * Declares an empty class whose constructor does nothing.
 */
namespace 电子课表
{
    class ReadIni
    {
        public ReadIni()
        {
        }
    }
}
