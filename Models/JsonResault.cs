/*
 * Wraps a single public integer field, resault, which reads 0 until set.
 */
namespace Models
{
    public class JsonResault
    {
        public int resault;
    }
}
