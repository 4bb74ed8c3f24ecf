#:project ../src/Plugin.Extension.csproj
// Plays the host's part and no more: creates the plugin, as the host does when it loads it, and
// disposes it, as the host does when it unloads it.
using Plugin.Extension;

new IxtanoPlugin().Dispose();
