// Stand-in for the DevExpress WinForms controls, which are not served here.
// It only declares the namespaces that src/DirInfo.cs imports.

namespace DevExpress.XtraBars { }
namespace DevExpress.XtraEditors.Controls { }
namespace DevExpress.XtraLayout { }
namespace DevExpress.XtraTreeList.Nodes { }
