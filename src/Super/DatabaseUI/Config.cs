/*
 * Contract for a database settings panel: connection string, XML save and load of its fields, and
 * input checking.
 */
using System.Windows.Forms;
using System.Xml;

namespace Super.DatabaseUI
{
    /// <summary>
    /// 数据库配置窗口需要的方法
    /// </summary>
    public interface Config
    {
        string LinkStr{get;}

        /// <summary>
        /// 返回写着相应数据信息的XmlElement（Rules）
        /// </summary>
        XmlElement ToXmlElement();
        void LoadXmlElement(XmlElement element);
        bool ValidateInput();

    }
}
