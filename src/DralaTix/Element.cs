/*
 * Holds one data sample: a text X label and a float Y value, of which Chart reads only Y, adding
 * its YAxisMinimum.
 */
namespace DralaTix
{
    public class Element
    {
        private string x;
        private float y;

        public string X
        {
            get { return x; }
            set { x = value; }
        }

        public float Y
        {
            get { return y; }
            set { y = value; }
        }

        public Element()
        {
        }
        public Element(string x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
