/*
 * Names one class by code and name, with a nullable recordOrder field.
 */
using System;
namespace Models
{
    [Serializable]
    public class SimpleClassInfo
    {
        public string classcode;

        public string classname;


        public int? recordOrder;
    }
}
