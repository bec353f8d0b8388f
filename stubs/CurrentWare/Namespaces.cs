// Stand-in: the namespaces of the host console's other assemblies that the add-in's using lines
// import. No type of theirs is used, so they stay empty; the add-in compiles this file itself.
namespace CurrentWareInterface.Common { }
namespace RuleAddins { }
namespace BelrerixDataAccess { }
namespace AccessPatrolClient { }
namespace BelrerixInterface { }
