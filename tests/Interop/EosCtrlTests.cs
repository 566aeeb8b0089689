using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxEosCtrlLib;
using DralaDex;
using EosCtrlLib;
using Xunit;
using NotifyCommandHandler = EosCtrlLib._DEosCtrlEvents_NotifyCommandEventHandler;

namespace Tests.Interop
{
    /// <summary>
    /// Stands for the camera's component: one connection point that lists the sinks advised on it
    /// and can fire NotifyCommand at them the way the component does.
    /// </summary>
    class FakeCamera : IConnectionPointContainer, IConnectionPoint
    {
        public Guid AskedFor;
        public Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public List<int> Unadvised = new List<int>();
        int next = 100;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { AskedFor = riid; ppCP = this; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks.Add(pdwCookie, pUnkSink); }
        public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); Unadvised.Add(dwCookie); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        public object Fire(string command, object value)
        {
            foreach (object sink in new List<object>(Sinks.Values))
                ((_DEosCtrlEvents)sink).NotifyCommand(command, ref value);
            return value;
        }
    }

    public class EosCtrlTests
    {
        // The provider class is internal (and the interop assembly carries no InternalsVisibleTo):
        // it is made through reflection and used through the public _DEosCtrlEvents_Event it
        // implements, as the runtime hands it out for a COM object.
        static _DEosCtrlEvents_Event Provider(FakeCamera cam)
        {
            Type t = typeof(_DEosCtrlEvents_Event).Assembly.GetType("EosCtrlLib._DEosCtrlEvents_EventProvider");
            return (_DEosCtrlEvents_Event)Activator.CreateInstance(t, cam);
        }

        [Fact]
        public void AxEosCtrl_NotifyCommandHandlerValueReachesComponentThroughRef()
        {
            using (AxEosCtrl ax = new AxEosCtrl())
            {
                object seen = null, sender = null;
                ax.NotifyCommand += (s, e) => { sender = s; seen = e.varParam; e.varParam = "handled"; };
                object value = "from camera";
                new AxEosCtrlEventMulticaster(ax).NotifyCommand("Download", ref value);
                Assert.Equal("from camera", seen);
                Assert.Same(ax, sender);
                Assert.Equal("handled", value);
            }
        }

        [Fact]
        public void EventProvider_AdvisesPerHandler_UnadvisesOnRemove_ReleasesAfterLast()
        {
            FakeCamera cam = new FakeCamera();
            _DEosCtrlEvents_Event provider = Provider(cam);
            NotifyCommandHandler notify = (string c, ref object v) => { v = c + ":" + v; };
            _DEosCtrlEvents_DblClickEventHandler dbl = () => { };

            provider.NotifyCommand += notify;
            provider.DblClick += dbl;
            Assert.Equal(typeof(_DEosCtrlEvents).GUID, cam.AskedFor);
            Assert.Equal(2, cam.Sinks.Count);
            // Both sinks get the call; only the NotifyCommand sink has a delegate for it.
            Assert.Equal("Download:a.jpg", cam.Fire("Download", "a.jpg"));

            provider.NotifyCommand -= notify;
            Assert.Equal(new[] { 100 }, cam.Unadvised);
            Assert.Equal("a.jpg", cam.Fire("Download", "a.jpg"));

            // Removing the last handler unadvises it, then releases the connection point with
            // Marshal.ReleaseComObject. The stand-in is a managed object, not a COM object, so the
            // runtime (Mono and .NET alike) refuses the release with ArgumentException: that the
            // release was reached is what can be seen here, not its effect.
            ArgumentException ex = Assert.Throws<ArgumentException>(() => provider.DblClick -= dbl);
            Assert.Contains("ReleaseComObject", ex.StackTrace);
            Assert.Equal(new[] { 100, 101 }, cam.Unadvised);
        }

        [Fact]
        public void EventProvider_DisposeUnadvisesEverySinkStillListed()
        {
            FakeCamera cam = new FakeCamera();
            _DEosCtrlEvents_Event provider = Provider(cam);
            provider.NotifyCommand += (string c, ref object v) => { };
            provider.OnDraw += pDC => { };
            provider.MouseDown += (b, s, x, y) => { };

            // Finalize, through Dispose, then releases the connection point; with the managed
            // stand-in that release throws inside Finalize and is swallowed there, unseen.
            ((IDisposable)provider).Dispose();
            Assert.Equal(new[] { 100, 101, 102 }, cam.Unadvised);
            Assert.Empty(cam.Sinks);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void CanonEos_DownloadedPictureArrivesInTemporary()
        {
            string temporary = AppDomain.CurrentDomain.BaseDirectory + "temporary\\";
            Directory.CreateDirectory(temporary);
            string name = "IMG_" + Guid.NewGuid().ToString("N");
            string shot = Path.Combine(Path.GetTempPath(), name + ".JPG");
            using (Bitmap bmp = new Bitmap(6, 8))
            {
                bmp.Save(shot, ImageFormat.Jpeg);
            }
            try
            {
                using (uc_camrea_canon_eos uc = new uc_camrea_canon_eos())
                {
                    object value = shot;
                    new AxEosCtrlEventMulticaster(Field<AxEosCtrl>(uc, "axEosCtrl1")).NotifyCommand("Download", ref value);
                }
                using (FileStream fs = File.OpenRead(temporary + name + ".bmp"))
                using (Image arrived = Image.FromStream(fs))
                {
                    Assert.Equal(new Size(6, 8), arrived.Size);
                }
            }
            finally
            {
                File.Delete(shot);
                File.Delete(temporary + name + ".bmp");
            }
        }

        [Fact]
        public void CanonEos_StartViewLaysFrameOfRatio_AndCloseWithoutOpenDoesNothing()
        {
            using (uc_camrea_canon_eos uc = new uc_camrea_canon_eos())
            {
                uc.bl = 45.0 / 35.0;
                // No component here (Mono has no COM): the frame is laid, then opening the camera
                // fails as the wrapper does without its control.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => uc.StartView());
                Panel top = Field<Panel>(uc, "pan_top"), left = Field<Panel>(uc, "pan_left");
                Assert.False(uc.isBlChange);
                Assert.Equal(uc.bl, (double)left.Height / top.Width, 2);
                // The camera never opened, so closing (as the windows' FormClosing does) must not
                // call the component.
                uc.CloseCamera();
            }
        }
    }
}
