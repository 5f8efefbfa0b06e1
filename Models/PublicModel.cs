/*
 * Bundles a nullable success flag, a code, a message and an arbitrary result object, all set
 * together by the only constructor.
 */
using System;

namespace Models
{

    [Serializable]
    public class PublicModel
    {
        public bool? success;
        public string code;
        public string msg;
        public object result;
        public PublicModel(bool? s, string c, string m, object r)
        {
            this.success = s;
            this.code = c;
            this.msg = m;
            this.result = r;
        }

    }
}
