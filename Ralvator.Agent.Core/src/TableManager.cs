using System;
using System.Data;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// 전송 XML의 info 속성이 되는 테이블 구성
    /// </summary>
    public class TableManager
    {
        private ServiceType __ServiceType;

        public ServiceType SType
        {
            get { return __ServiceType; }
            set { __ServiceType = value; }
        }

        /// <summary>
        /// file 컬럼 하나의 빈 테이블 (설정 알림은 file 행을 더함)
        /// </summary>
        public DataTable getTable()
        {
            DataTable dt = new DataTable(__ServiceType.ToString());
            dt.Columns.Add("file", typeof(string));
            return dt;
        }
    }
}
