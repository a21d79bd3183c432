// Namespaces that using directives of the files part name but that hold nothing it uses (they were
// renamed to zalvaNex.*); declared empty so those directives resolve. Those the member part
// declares already are in 005_zalvaNex/src/App/Support/StaleNamespaces.cs.
namespace Ministry.Common.Biz.Managers { }
namespace Ministry.User.Biz { }
namespace Ministry.Manager.Client_DB { }
namespace zalvaNex.Sms.Common { }
