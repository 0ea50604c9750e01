using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>The results grid; setting Datas shows the leads it holds now.</summary>
    public class ResultGrid : DataGridView
    {
        private List<Lead> datas;

        public List<Lead> Datas
        {
            get { return datas; }
            set
            {
                datas = value;
                DataSource = null;
                DataSource = value;
            }
        }
    }
}
