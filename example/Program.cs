/*
 * Prints an editor window title naming the config file given as the first argument, then usage
 * lines whose format strings are filled with server, port, username and password labels.
 */
using System;
using AutoMate.Resources.Apps.ConfigEditor;
using AutoMate.Resources.Apps.Execute;

// Any further arguments are ignored.
string file = args.Length > 0 ? args[0] : "AMServer.config";
Console.WriteLine(ConfigEditorResources.MainWindowTitleFormatString, ConfigEditorResources.MainWindowTitle, file);
Console.WriteLine(ExecuteResources.UsageTitle);
Console.WriteLine(ExecuteResources.UsageServerStringFormat, ExecuteResources.CommonServer, ExecuteResources.CommonPort);
Console.WriteLine(ExecuteResources.UsageUserStringFormat, ExecuteResources.CommonUsername);
Console.WriteLine(ExecuteResources.UsagePasswordStringFormat, ExecuteResources.CommonPassword);
