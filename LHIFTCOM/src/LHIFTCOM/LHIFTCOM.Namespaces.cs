// The files of this part read their strings from LHIFTResources, which stays in namespace PRIDATIA
// (the manifest name its ResourceManager asks for), so the name is reached from LHIFTCOM too.
global using LHIFTResources = PRIDATIA.LHIFTResources;

// Namespace that two files of this part import; the types they use live in LHIFTCOM itself.
namespace LHIFTCOM.Pages { internal static class NamespaceMarker { } }
