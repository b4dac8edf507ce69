/*
 * Exposes the picker's selected date as a DateTime property that reads and writes Value directly.
 */
using System;
using System.Windows.Forms;

namespace CertificateManage.Controls
{
    /// <summary>
    /// 日期输入框
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
