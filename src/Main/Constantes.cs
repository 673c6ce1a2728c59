/*
 * Declares an empty class with only a public parameterless constructor and no members.
 */
namespace NetworkChanger2.Main
{
    class Constantes
    {
        public Constantes()
        {

        }
    }
}
