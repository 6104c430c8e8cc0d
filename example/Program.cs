using System;
using AutoMate.Resources.Apps.ConfigEditor;

string file = args.Length > 0 ? args[0] : "AMServer.config";
Console.WriteLine(ConfigEditorResources.MainWindowTitleFormatString, ConfigEditorResources.MainWindowTitle, file);
