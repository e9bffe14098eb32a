using System;
using System.Linq;
using System.Windows.Forms;
using Business.Tests;
using CloudApi;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Users.Contracts;
using Infragistics.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;

// The views are WinForms controls on one X display: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Views.Tests
{
    /// <summary>
    /// A signed-in session of the program for one test: its kernel (ValvoTo.Ioc) pointed at a
    /// FakeCloud, an org seeded in the cloud's store by the stand-in's seed (its user in a role with
    /// every permission key the program checks, given permissionKeys among them) that has paid for
    /// every feature, signed in on the login pane as the user does, and the root WorkItem (Root)
    /// with the dock workspace on a shown form (Shell).
    /// </summary>
    internal sealed class CloudSession : IDisposable
    {
        public const string Email = "ann@example.com", AdminEmail = "al@example.com", Password = "pw";

        public CloudSession(params string[] permissionKeys)
        {
            ValvoTo.Ioc.Tickle();
            Cloud = new FakeCloud();
            // The program's cloud is this test's: the one address of its deployment and the one it remembers.
            Deployment.Instance = new Deployment(new ThisMachine { ApiUri = Cloud.Url }, ValvoTo.Ioc.Resolve<IRegistryUtil>());
            ValvoTo.Ioc.Resolve<IRegistryUtil>().ApiUrl = Cloud.Url;
            new SignIn(Cloud.Store).Seed("o" + Guid.NewGuid().ToString("N").Substring(0, 4), Email, Password, "Ann", "Lee", AdminEmail);
            var entities = Cloud.Store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>()).ToList();
            User = entities.Single(e => e.Email == Email);
            Yard = entities.Single(e => e.Id == User.ParentId);
            var seeded = Cloud.Store.All(Store.BucketOf(typeof(RolePermissionDto))).Select(p => (string)p["PermissionKey"]).ToList();
            foreach (var key in permissionKeys)
                Assert(seeded.Contains(key), $"The seed gives no right {key}.");
            // The seeded org is a production org that has paid for nothing: this test's own call
            // pays for every product feature (only a test's call sets an entitlement).
            foreach (var feature in ProductFeatures.DescriptionMap)
                Cloud.Store.Put(new UserEntitlementDto { Key = feature.Key, Description = feature.Value, Entitled = true });

            // As a new start of the program: no entitlements or flags kept from an earlier session's org.
            foreach (var cached in new object[] { ValvoTo.Ioc.Resolve<GARMEVIO.Enterprise.Data.Interfaces.IUserEntitlementsService>(), ValvoTo.Ioc.Resolve<GARMEVIO.Enterprise.Data.Interfaces.IFlagsAdapter>() })
            {
                var cache = cached.GetType().GetFields(Private).Select(f => f.GetValue(cached)).OfType<GARMEVIO.Library.Caching.ICache>().Single();
                ((System.Collections.IDictionary)cache.GetType().GetField("_cache", Private).GetValue(cache)).Clear();
            }

            _dialogs.Tick += (sender, e) => AnswerDialogs();
            _dialogs.Start();
            var login = SignIn(Email, Password);
            Assert(TWUser.Instance.EntityId == User.Id, "Not signed in: " + login.Message);

            // As the shell application: the root WorkItem with the dock workspace of the shown form.
            Shell = new Form { Width = 1200, Height = 800 };
            Workspace = new UltraDockWorkspace { HostControl = Shell };
            Root = new WorkItem();
            // As a new start of the program: none of an earlier session's screens kept.
            foreach (var screen in typeof(GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry).GetProperties().Where(p => p.CanWrite))
                screen.SetValue(GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance, null);
            Root.Workspaces.Add(Workspace, "dockWorkspace");
            Shell.Show();
        }

        /// <summary>The program's deployment on this machine: its cloud answers at one address.</summary>
        private sealed class ThisMachine : IDeployment
        {
            public string BaseDataPath => System.IO.Path.GetTempPath();
            public GARMEVIO.Enterprise.Models.Common.E.Location Is => GARMEVIO.Enterprise.Models.Common.E.Location.Localhost;
            public string ApplicationStageName => "ValvoTo Connected Localhost";
            public string ApiUri { get; set; }
            public System.Collections.Generic.List<string> ApiUrls => new System.Collections.Generic.List<string> { ApiUri };
            public string CloudUri => ApiUri;
            public string CloudUriV2 => ApiUri;
            public string Cluster => Environment.MachineName;
        }

        private const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        private readonly System.Collections.Generic.List<Form> _logins = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// Signs in on a login pane of its own as the user does (the email, Next, the password, Sign
        /// in); the pane, with its message. An error dialog the sign-in shows is closed.
        /// </summary>
        public ctrLogin SignIn(string email, string password)
        {
            var login = new ctrLogin();
            var form = new Form { ClientSize = login.Size };
            form.Controls.Add(login);
            form.Show();
            _logins.Add(form);
            WillAct("An error has been sent to ValvoTo", dialog => dialog.Close());
            Type(login, email, password);
            _acts.Remove("An error has been sent to ValvoTo");
            return login;
        }

        /// <summary>Types the email and password into a login pane as the user does.</summary>
        public static void Type(ctrLogin login, string email, string password)
        {
            login.Controls.Find("tbxUserName", true).Single().Text = email;
            ((Button)login.Controls.Find("btnNext", true).Single()).PerformClick();
            login.Controls.Find("tbxPassword", true).Single().Text = password;
            ((Button)login.Controls.Find("btnLogin", true).Single()).PerformClick();
        }

        private readonly Timer _dialogs = new Timer { Interval = 50 };
        private readonly System.Collections.Generic.Queue<string> _answers = new System.Collections.Generic.Queue<string>();
        private readonly System.Collections.Generic.Dictionary<string, Action<Form>> _acts = new System.Collections.Generic.Dictionary<string, Action<Form>>();
        private readonly System.Collections.Generic.HashSet<Form> _answered = new System.Collections.Generic.HashSet<Form>();
        private Exception _failed;

        /// <summary>The texts of the message boxes (and titles of the dialogs acted in) the views showed, in order.</summary>
        public System.Collections.Generic.List<string> Messages { get; } = new System.Collections.Generic.List<string>();

        /// <summary>The buttons the user will press on the next message boxes, in order (else the first button).</summary>
        public void WillAnswer(params string[] buttons)
        {
            foreach (var button in buttons)
                _answers.Enqueue(button);
        }

        /// <summary>What the user will do in the dialog of that title when it shows (ending with closing it).</summary>
        public void WillAct(string title, Action<Form> act)
        {
            _acts[title] = act;
        }

        /// <summary>Presses the button of that caption on a dialog.</summary>
        public static void Press(Form dialog, string caption)
        {
            Buttons(dialog).First(b => b.Text == caption).PerformClick();
        }

        /// <summary>
        /// Answers the newest message box the view shows modally (its modal loop runs this
        /// timer), or acts in the newest dialog the test expects; other dialogs (progress) are
        /// left to close by themselves.
        /// </summary>
        private void AnswerDialogs()
        {
            var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !_answered.Contains(f));
            if (box == null)
                return;
            var text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box);
            if (text != null)
            {
                _answered.Add(box);
                Messages.Add(text);
                var answer = _answers.Count > 0 ? _answers.Dequeue() : null;
                (Buttons(box).FirstOrDefault(b => b.Text == answer) ?? Buttons(box).First()).PerformClick();
            }
            else if (_acts.TryGetValue(box.Text, out var act))
            {
                _answered.Add(box);
                _acts.Remove(box.Text);
                Messages.Add(box.Text);
                // After this tick, so that the message boxes the act brings up are answered by the next ones.
                // An act that fails closes its dialog (else the modal loop never ends); the session then fails with it.
                box.BeginInvoke((Action)(() =>
                {
                    try { act(box); }
                    catch (Exception e) { _failed = _failed ?? e; box.Close(); }
                }));
            }
        }

        /// <summary>The buttons on a form or control, nested ones included.</summary>
        public static System.Collections.Generic.IEnumerable<Button> Buttons(Control control) =>
            control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));

        public FakeCloud Cloud { get; }

        public EntityDto User { get; }

        public EntityDto Yard { get; }

        public Form Shell { get; }

        public UltraDockWorkspace Workspace { get; }

        public WorkItem Root { get; }

        /// <summary>A stockpoint of the org, as the user's lists show it.</summary>
        public EntityDto AddStockpoint(string description)
        {
            var place = new EntityDto { Id = Guid.NewGuid(), OrgId = User.OrgId, EntityType = "L", Number = description.ToUpperInvariant(), Description = description, IsStockpoint = true, IsVisible = true, IsCloudUser = false, ParentId = Yard.ParentId, CreatedOn = DateTime.UtcNow, ModifiedOn = DateTime.UtcNow };
            place.StockpointId = place.Id;
            Cloud.Store.Put(place);
            return place;
        }

        /// <summary>
        /// Runs the window's messages (background work finishing) until the condition holds; a lookup
        /// in it that finds nothing yet (First, Single) is waited on as a condition not yet true.
        /// </summary>
        public static void WaitUntil(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                Exception notYet = null;
                try
                {
                    if (condition())
                        return;
                }
                catch (InvalidOperationException e)
                {
                    notYet = e;
                }
                if (DateTime.Now >= until)
                    throw new InvalidOperationException("Timed out waiting for the view.", notYet);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>A DataTable argument, which the remotes send as base64 of its binary form.</summary>
        public static System.Data.DataTable TableArg(FakeCloud.Request request, string name)
        {
            using (var stream = new System.IO.MemoryStream(Convert.FromBase64String(request.Args[name])))
                return (System.Data.DataTable)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream);
        }

        /// <summary>Clicks the tool of that key on the view's toolbars, as the user does.</summary>
        public static void Click(Control view, string key)
        {
            var item = Tool(view, key);
            Assert(item.Enabled && item.Owner.Enabled, $"The tool {key} is disabled.");
            item.PerformClick();
        }

        /// <summary>The tool of that key on the view's toolbars.</summary>
        public static ToolStripItem Tool(Control view, string key) =>
            Strips(view).SelectMany(s => Items(s.Items)).First(i => i.Name == key);

        private static System.Collections.Generic.IEnumerable<ToolStrip> Strips(Control control) =>
            (control is ToolStrip strip ? new[] { strip } : new ToolStrip[0]).Concat(control.Controls.Cast<Control>().SelectMany(Strips));

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem drop ? Items(drop.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>The background workers of a control and of the controls on it.</summary>
        private static System.Collections.Generic.IEnumerable<System.ComponentModel.BackgroundWorker> Workers(Control control) =>
            control.GetType().GetFields(Private).Select(f => f.GetValue(control)).OfType<System.ComponentModel.BackgroundWorker>()
                .Concat(control.Controls.Cast<Control>().SelectMany(Workers));

        private static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }

        public void Dispose()
        {
            // The views' background work ends while their cloud still answers (a test may fail while a
            // rate sheet loads): a progress dialog polling a cloud that is gone never closes, and its modal
            // loop on a worker thread takes the display's events that later tests wait for.
            for (var until = DateTime.Now.AddSeconds(30); Workers(Shell).Any(w => w.IsBusy) && DateTime.Now < until; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            _dialogs.Dispose();
            _logins.ForEach(f => f.Dispose());
            Shell.Dispose();
            Cloud.Dispose();
            if (_failed != null)
                throw new InvalidOperationException("A dialog's act failed.", _failed);
        }
    }
}
