// Compiled into every part's assembly. The parts import these namespaces of the region script
// engine and its host but use nothing from them, and no class of the stand-in belongs in them, so
// they are declared here, empty, for the build alone (an empty namespace exists only within the
// assembly that declares it).
namespace OpenSim.Region.ScriptEngine.Shared.Api { }
namespace OpenSim.Region.ScriptEngine.Shared.Api.Runtime { }
namespace OpenSim.Region.ScriptEngine.Shared.Api.Plugins { }
namespace OpenSim.Region.ScriptEngine.Shared.Api.Interfaces { }
namespace OpenSim.Region.ScriptEngine.Shared.CodeTools { }
namespace OpenSim.Region.ScriptEngine.Shared.YieldProlog { }
namespace OpenSim.Region.ScriptEngine.Interfaces { }
