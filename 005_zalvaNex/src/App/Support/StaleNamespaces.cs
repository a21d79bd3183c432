// Namespaces that using directives of the member part name but that hold nothing the member part
// uses (they were renamed to zalvaNex.*); declared empty so those directives resolve.
namespace Ministry.Common.Biz { }
namespace Ministry.Common.UI { }
namespace Ministry.CommonUI { }
namespace Ministry.Member.Biz { }
namespace Ministry.Member.Report { }
namespace Ministry.Report { }
namespace Ministry.ReportUtils { }
namespace Ministry.Sms { }
namespace Ministry.ZipLib.Zip { }
namespace Ministry.FinanceBiz { }
namespace ReportHelpers { }
namespace ChurchMember.Support { }
namespace zalvaNex.Report { }
namespace zalvaNex.Member.Report.BaseInfo.QrCardInfo { }
namespace zalvaNex.Event { }
namespace MW.Common.Biz { }
namespace MinistryErpBiz.MemberBiz { }
// named by using directives of EduAttend/MemberForm/MemberList, which use nothing from it (it is the image editor part's)
namespace zalvaNex.ImageEditor { }
// named by using directives of the 020 screens, which read their hidden values through zalvaNex.Member's readers (it is the message part's)
namespace Support { }
