/*
 * Abstract Models subclass that adds no members; view classes such as ViewItemModel derive from
 * it.
 */
namespace Common.Model
{
    public abstract class Views : Models
    {
        public Views() : base()
        {
        }
    }
}
