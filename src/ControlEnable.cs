using System.Windows.Forms;

namespace ISP
{
    /// <summary>
    /// 控件使能
    /// </summary>
    public static class ControlEnable
    {
        /// <summary>
        /// 使能或禁止控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="enabled"></param>
        public static void SetControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }
    }
}
