/*
 * A menu identified by an integer Id and a Name.
 */
namespace Library
{
    public class Menu
    {
        public Menu()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
