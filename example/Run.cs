/*
 * Prints the plug-in's name, then runs it on a fresh stub host.
 */
#:project ../src
using ProteinInsightInterface;
using ProteinInsightPlugin;

var plugin = new MyPlugin();
Console.WriteLine(plugin.Name);
plugin.Run(new IProteinInsight());
