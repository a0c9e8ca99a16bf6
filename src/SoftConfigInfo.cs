/*
 * Plain data record for a named setting, holding its value, remark, RoldId and optional creation
 * time.
 */
using System;

namespace Common
{
    public class SoftConfigInfo
    {
        public int Id { set; get; }
        public string SysName { set; get; }
        public int RoldId { set; get; }
        public string SysValue { set; get; }
        public string Remark { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
