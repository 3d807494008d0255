// Stand-in for the ArtOfTest.WebAii library: the namespaces this project imports and never uses.
namespace ArtOfTest.Common { }
namespace ArtOfTest.Common.UnitTesting { }
namespace ArtOfTest.WebAii.Controls.XamlControls { }
namespace ArtOfTest.WebAii.Win32 { }
namespace ArtOfTest.WebAii.Win32.Dialogs { }
namespace ArtOfTest.WebAii.Silverlight { }
namespace ArtOfTest.WebAii.Silverlight.UI { }
