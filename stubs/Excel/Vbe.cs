/*
 * Stand-in for the VBA editor's object model (Microsoft.Vbe.Interop), which only Excel provides.
 * Modules hold their code as text; CodePane.Show opens no editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Vbe.Interop
{
    public enum vbext_ComponentType
    {
        vbext_ct_StdModule = 1
    }

    public class VBProject
    {
        public VBProject()
        {
            VBComponents = new VBComponents();
        }

        public VBComponents VBComponents { get; private set; }
    }

    public class VBComponents : List<VBComponent>
    {
        /// <summary>
        /// Names a new standard module Module1, Module2, ... as the editor does.
        /// </summary>
        public VBComponent Add(vbext_ComponentType componentType)
        {
            int number = 1;
            while (this.Any(c => c.Name == "Module" + number))
            {
                number++;
            }
            var component = new VBComponent { Name = "Module" + number };
            Add(component);
            return component;
        }
    }

    public class VBComponent
    {
        public VBComponent()
        {
            CodeModule = new CodeModule();
        }

        public string Name { get; set; }

        public CodeModule CodeModule { get; private set; }
    }

    public class CodeModule
    {
        private readonly List<string> lines = new List<string>();

        public CodeModule()
        {
            CodePane = new CodePane();
        }

        public CodePane CodePane { get; private set; }

        public int CountOfLines { get { return lines.Count; } }

        internal string Code { get { return string.Join("\n", lines); } }

        public void AddFromString(string code)
        {
            lines.AddRange(code.Split('\n'));
        }

        /// <summary>
        /// Lines are numbered from 1.
        /// </summary>
        public string get_Lines(int startLine, int count)
        {
            return string.Join("\n", lines.Skip(startLine - 1).Take(count));
        }
    }

    public class CodePane
    {
        public void Show()
        {
        }
    }
}
