// Does the IDE's part: creates the plug-in's classes with input and prints what they give.
using System;
using MonoDevelop.Projects;
using UnityScript.MonoDevelop.Completion;
using UnityScript.MonoDevelop.ProjectModel;

var compiler = new UnityScriptCompiler(new[] { new ProjectFile("Player.js"), new ProjectItem(), new ProjectFile("Enemy.js"), new ProjectItem() });
foreach (var file in compiler.ProjectFiles)
	Console.WriteLine("file: " + file.Name);
foreach (var completion in new UnityScriptEditorCompletion().PrimitiveCompletions)
	Console.WriteLine($"completion: {completion.Text} ({completion.Icon})");
