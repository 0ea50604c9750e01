using Obsalin.Infra;
using System.Windows.Forms;
using Service;
using Obsalin.Core.ROBOVenzaAr_cs.Servico;

namespace Obsalin
{
public partial class FrmVentafeComAr : FrmWithCallBack
{
}
}
