using System;

namespace Windchill.Sdk.Externals{
    /// <summary>
    /// 通用业务对象
    /// </summary>
    public class GenericBusinessObject : IGenericBusinessObject
    {
        /// <summary>
        /// 对象类型标识符
        /// </summary>
        public String TypeIdentifier { get; set; }
        /// <summary>
        /// 对象OID 
        /// </summary>
        public String Ufid { get; set; }
        /// <summary>
        /// 属性值列表
        /// </summary>
        public String Properties { get; set; }

        /// <summary>
        /// 清空当前对象的属性
        /// </summary>
        public void ClearProperties()
        {
            // Sets an empty string rather than null, so callers reading Properties after clearing
            // get a non-null value they can test for length.
            this.Properties = String.Empty;
        }

    }
}
