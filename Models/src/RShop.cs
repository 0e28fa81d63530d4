/*
 * Holds a pair of strings, Id and Num, each behind a get/set property that stores and returns the
 * value as given, with no checks.
 */
namespace Models
{
    public class RShop
    {
        private string id;
        private string num;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Num
        {
            get { return num; }
            set { num = value; }
        }
    }
}
