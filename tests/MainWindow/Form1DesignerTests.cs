/*
 * Builds one Form1 without showing it and checks by reflection what its designer setup left
 * behind: each WinForms or selfCtrl component field is created, each control hangs under the form,
 * each menu item has an owner, and each handler method is attached to the component its name
 * points to. Handlers gathers a component's delegates from two places, the linked entries of its
 * EventHandlerList and any delegate-typed fields up its type chain. The test then compares each
 * handler method with that set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DralaDex;
using Xunit;

namespace Tests.MainWindow
{
    // Mono's file dialogs fill a shared table when made: one Form1 at a time (see Form1JobsTests).
    [Collection("sys.config")]
    public class Form1DesignerTests
    {
        /// <summary>
        /// Instance members of any visibility; statics are left out, so the field and method scans
        /// below see only per-window state and instance handlers.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Every delegate attached to a component: those kept in Component.Events and those kept
        // in delegate fields (e.g. Timer.Tick). The event list's fields are found by type, as
        // their names differ between Mono and .NET Framework.
        private static IEnumerable<Delegate> Handlers(object comp)
        {
            // Delegates are collected whole here and split into single targets only at the end.
            var found = new List<Delegate>();
            // Events is protected on Component, so it is read through reflection; it holds the
            // handlers added through Events.AddHandler.
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", All).GetValue(comp, null);
            // First throws when no field has that type name, so a list layout this lookup does not
            // know fails here rather than quietly yielding no handlers.
            FieldInfo head = typeof(EventHandlerList).GetFields(All).First(f => f.FieldType.Name == "ListEntry");
            object entry = head.GetValue(events);
            // Walks the singly linked entries until the next link is null; an empty list leaves
            // the head null and skips the loop.
            while (entry != null)
            {
                FieldInfo[] ef = entry.GetType().GetFields(All);
                // The entry's handler is its first Delegate-typed field.
                found.Add((Delegate)ef.First(f => f.FieldType == typeof(Delegate)).GetValue(entry));
                // The next link is the field whose type is the entry's own type.
                entry = ef.First(f => f.FieldType == entry.GetType()).GetValue(entry);
            }
            // Climbs from the concrete type to object with DeclaredOnly, because a plain lookup on
            // the derived type does not return private fields declared by base classes.
            for (Type t = comp.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(All | BindingFlags.DeclaredOnly))
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType))
                        found.Add((Delegate)f.GetValue(comp));
            // Unset fields and empty entries give null and are dropped; GetInvocationList splits
            // multicast delegates so each attached method is compared on its own.
            return found.Where(d => d != null).SelectMany(d => d.GetInvocationList());
        }

        /// <summary>
        /// Failures name the field, or list every unattached handler at once, rather than stopping
        /// at the first.
        /// </summary>
        [Fact]
        public void InitializeComponent_BuildsEveryControlInOneWindowAndWiresEveryHandler()
        {
            using (Form1 form = new Form1(false))
            {
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(new System.Drawing.Size(970, 671), form.ClientSize);

                // Only fields declared on Form1 whose type is a Component from
                // System.Windows.Forms or DralaDex.selfCtrl are checked; fields of other types and
                // namespaces are ignored.
                FieldInfo[] fields = typeof(Form1).GetFields(All | BindingFlags.DeclaredOnly)
                    .Where(f => typeof(Component).IsAssignableFrom(f.FieldType)
                        && (f.FieldType.Namespace == "System.Windows.Forms" || f.FieldType.Namespace == "DralaDex.selfCtrl"))
                    .ToArray();
                // GetField returns null for an unknown name, so a mistyped field name ends in a
                // NullReferenceException, not in a failed assert.
                Func<string, object> get = n => typeof(Form1).GetField(n, All).GetValue(form);
                foreach (FieldInfo f in fields)
                {
                    object value = f.GetValue(form);
                    Assert.True(value != null, f.Name + " is not created");
                    // Every control sits in the window, every menu item in a menu.
                    if (value is Control c && !(value is ToolStripDropDown) && !(value is Form))
                    {
                        // Climbs the Parent chain to its root; drop-downs and forms are excluded
                        // above because they are top-level windows of their own.
                        Control top = c;
                        while (top.Parent != null) top = top.Parent;
                        // Reference comparison: a control whose root is any container other than
                        // this form fails.
                        Assert.True(top == form, f.Name + " is not in the window");
                    }
                    if (value is ToolStripItem item)
                        Assert.True(item.Owner != null, f.Name + " is in no menu");
                }
                // Each context menu must be the same instance as the one the picture box or the
                // grid uses.
                Assert.Same(get("contextMenuStrip1"), form.pb_MainShow.ContextMenuStrip);
                Assert.Same(get("contextMenuStrip2"), form.dataGridView1.ContextMenuStrip);
                // The picture and data panels must have equal sizes.
                Assert.Equal(((Control)get("panel_pic")).Size, ((Control)get("panel_data")).Size);

                // A handler named <field>_<Event> (or Form1_<Event>) must be attached to that
                // field's component; 导入数据ToolStripMenuItem1_Click is the older twin of
                // ..._Click_1, which the item uses.
                string[] names = fields.Select(f => f.Name).ToArray();
                // Collected instead of asserted in the loop, so one run reports every missing
                // handler.
                var missing = new List<string>();
                // Only methods declared on Form1 itself; handlers inherited from Form are not
                // checked.
                foreach (MethodInfo m in typeof(Form1).GetMethods(All | BindingFlags.DeclaredOnly))
                {
                    ParameterInfo[] p = m.GetParameters();
                    // Keeps only the event-handler shape (object, EventArgs or a subclass); any
                    // other method is skipped.
                    if (p.Length != 2 || p[0].ParameterType != typeof(object) || !typeof(EventArgs).IsAssignableFrom(p[1].ParameterType))
                        continue;
                    if (m.Name == "导入数据ToolStripMenuItem1_Click")
                        continue;
                    // Chooses the longest field name that prefixes the method name plus an
                    // underscore: with fields panel and panel_pic, the method panel_pic_Paint
                    // matches both, and ordering by length picks panel_pic.
                    string owner = m.Name.StartsWith("Form1_") ? "Form1"
                        : names.Where(n => m.Name.StartsWith(n + "_")).OrderByDescending(n => n.Length).FirstOrDefault();
                    // Methods that no field name prefixes are tied to no component and are not
                    // checked.
                    if (owner == null)
                        continue;
                    object comp = owner == "Form1" ? form : get(owner);
                    // MethodInfo equality against the method of each single-target delegate
                    // attached to that component.
                    if (!Handlers(comp).Any(d => d.Method == m))
                        missing.Add(m.Name);
                }
                Assert.Empty(missing);
            }
        }
    }
}
