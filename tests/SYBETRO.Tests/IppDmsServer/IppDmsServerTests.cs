/*
 * Runs IppConnection's client calls against a local HTTPS DMS server whose data comes from two XML
 * files in a temp folder. The fixture writes the database, picks a free loopback port and starts
 * the server. It then imports the server certificate into the user's store with cert-sync and
 * writes an encrypted IppConfig.dat that names the server URL, paths, app id, key and logon.
 * Finally it pushes the single parsed configuration into IppConnection's static user by
 * reflection. Each test then sets IppConnection.User.IppLogon, which decides which login path is
 * allowed, and all tests share the server and IppConnection's static state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Ionic.Zip;
using MsclEngine.Host;
using SYBETRO.IO.IppDms;
using SYBETRO.IO.IppDmsExt;
using SYBETRO.IppDms;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tests.Plugin;
using Xunit;

namespace SYBETRO.Tests.IppDmsServer
{
    /// <summary>
    /// The I++ DMS stand-in on a free port over HTTPS, its certificate trusted in Mono's user
    /// store, its database (two versions of one plan, a task, a product structure, a context, a
    /// measurement and master data) and IppConfig.dat (AllUsersDir) pointing IppConnection at it.
    /// </summary>
    public sealed class DmsServerFixture : IDisposable
    {
        /// <summary>
        /// Namespace declarations for the root element of ipp.xml; the xsi prefix is what the
        /// xsi:type attributes on Part, IPE and Inspected_IPE resolve against.
        /// </summary>
        private const string Ipp = "xmlns='http://www.inspection-plusplus.org' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'";
        private readonly global::IppDmsServer.DmsServer _server;

        public DmsServerFixture()
        {
            // Reading AllUsersDir through FakeHost runs FakeHost's static constructor, so the fake
            // installation exists before the config file is written below it.
            string allUsers = FakeHost.Init.SYBETRO.AllUsersDir;
            // A random folder name gives each fixture instance its own database directory.
            string db = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // Plans B.1 and B.2 share reference number 4711 and differ only in circle diameter, 6
            // against 8. The Inspection record refers to plan2's circle (plan2-c) with 8.1, so
            // loading it gives nominal 8 and measured 8.1.
            File.WriteAllText(Path.Combine(db, "ipp.xml"), $@"<Db {Ipp}>
  <ProductStructureContext name='Body'><SystemID uuid='ctx1'/><Project>P1</Project></ProductStructureContext>
  <InspectionTask><SystemID uuid='task1'/><Project>P1</Project></InspectionTask>
  <ProductStructure><Part xsi:type='Part_Single' name='Door'><SystemID uuid='part1'/></Part></ProductStructure>
  {Plan("plan1", "B.1", 6)}
  {Plan("plan2", "B.2", 8)}
  <Inspection><SystemID uuid='1001'/><Location>WOB</Location><Inspected_IPE xsi:type='Inspected_IPE_Circle' name='C'><IPE_ref uuid='plan2-c'/><Diameter>8.1</Diameter></Inspected_IPE></Inspection>
</Db>");
            // User op1 is the logon the tests use. Location WOB and database 7 under context ctx1,
            // which holds inspection 1001, are what InspectionSearchAndLoad finds through the Ext
            // client.
            File.WriteAllText(Path.Combine(db, "mdm.xml"), @"<Mdm><User name='op1'/><Location key='WOB' name='Wolfsburg'/>
  <Database context='ctx1' id='7' name='Emil'><Inspection uuid='1001'/></Database></Mdm>");

            // Port 0 makes the OS pick a free port; the listener is stopped straight away so the
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The app id and key here must equal IppAppId and IppAppKey in the IppConfig.ini
            // written below.
            _server = new global::IppDmsServer.DmsServer(db, port, "app", "key");
            _server.Start();
            // cert-sync --user adds the server certificate to Mono's per-user store so the HTTPS
            // calls validate; WaitForExit ensures this is done before any test connects.
            Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + _server.CertificateFile) { UseShellExecute = false }).WaitForExit();

            Directory.CreateDirectory(allUsers);
            // IppConfig.dat is an AES-256 encrypted zip holding IppConfig.ini, which
            // LoadUserConfig reads below.
            using (var zip = new ZipFile { Password = "<zip-password>", Encryption = EncryptionAlgorithm.WinZipAes256 })
            {
                // The [inhalt] section lists the configuration names, one here (Test), and the
                // [Test] section holds its URL, service paths, app credentials and logon.
                zip.AddEntry("IppConfig.ini", $"[inhalt]\nTest\n[Test]\nURL={_server.Url.TrimEnd('/')}\nPath=/IppDms\nPathExt=/IppDmsExt\nIppAppId=app\nIppAppKey=key\nIppLogon=op1\n");
                zip.Save(Path.Combine(allUsers, "IppConfig.dat"));
            }

            // Mono cannot compile IppUserData.UserData (it may open the WPF dialog UserLogin), so
            // the file is read as it reads it and its one configuration handed to IppConnection.
            typeof(IppUserData).GetMethod("LoadUserConfig", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Single() fails the fixture unless the file yields exactly one configuration.
            var configs = (List<IppUserData>)typeof(IppUserData).GetField("_userDatas", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Writing IppConnection's private static _user makes this configuration
            // IppConnection.User for every test.
            typeof(IppConnection).GetField("_user", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, configs.Single());
        }

        /// <summary>
        /// Builds one InspectionPlan element. The circle's SystemID is the plan uuid plus -c, which
        /// the Inspection record uses to refer to plan2's circle, and SearchInspectionPlan matches
        /// against cpRefNumber/referenceNumber 4711.
        /// </summary>
        private static string Plan(string uuid, string version, int diameter) => $@"<InspectionPlan name='Door'><SystemID uuid='{uuid}'/>
    <Extension><iPmetaData xmlns=''><cpRefNumber>4711</cpRefNumber><referenceNumber>4711</referenceNumber></iPmetaData></Extension>
    <QAversion>{version}</QAversion><Part_ref uuid='part1'/><InspectionTask_ref uuid='task1'/>
    <IPE xsi:type='IPE_Circle' name='C'><SystemID uuid='{uuid}-c'/><Origin x='1' y='2' z='3'/><MainAxis x='0' y='0' z='1'/><Diameter>{diameter}</Diameter></IPE></InspectionPlan>";

        public void Dispose() => _server.Dispose();
    }

    /// <summary>
    /// I++ DMS through IppConnection (the calls the search windows make) against the stand-in.
    /// </summary>
    [Collection("HostWorkspace")]
    public class IppDmsServerTests : IClassFixture<DmsServerFixture>
    {
        [Fact]
        public async Task LoginThenProjectList()
        {
            IppConnection.User.IppLogon = "op1";
            // SetLoginUserAsync needs a non-empty technical logon; the last test shows that it
            // throws when IppLogon is empty.
            await IppConnection.SetLoginUserAsync();

            // as LoadProductStructureContexts, whose ComboBox needs WPF
            var response = await IppConnection.Client.readAllPScontextsAsync(new readAllPScontextsRequest(IppConnection.SenderAppId, new Extension()));

            // PsContextHelper formats a context as Project | name, here P1 from the Project
            // element and Body from the name attribute.
            Assert.Equal("P1 | Body", new PsContextHelper(response.AllPScontexts.ProductStructureContext.Single()).ToString());
        }

        [Fact]
        public async Task PlanSearchMatchesNumberIndexAndVersion()
        {
            IppConnection.User.IppLogon = "op1";
            await IppConnection.SetLoginUserAsync();

            // 4711 with 1 and B matches QAversion B.1, so plan1 is found; with 3 no plan matches
            // and the search throws.
            Assert.Equal("plan1", IppConnection.SearchInspectionPlan("4711", "1", "B").SystemID.uuid);
            Assert.Contains("No Inspection Plan found", Assert.Throws<Exception>(() => IppConnection.SearchInspectionPlan("4711", "3", "B")).Message);
        }

        [Fact]
        public void PlanLoadsIntoTheHost()
        {
            // Clearing the host workspace lets Single() see only this plan's circle.
            HostWorkspace.Reset();
            IppConnection.User.IppLogon = "";

            // With IppLogon empty, LoadInspectionPlan uses the user passed here (op1); 2 and B
            // select plan2, QAversion B.2.
            var container = IppConnection.LoadInspectionPlan("4711", "2", "B", "op1");
            // DmsConverter puts the container's features into the host workspace, giving one
            // circle with plan2's nominal diameter 8.
            new DmsConverter().Load(container, new CD3DClass());

            // The task in ipp.xml has no name attribute; P1 is its Project value.
            Assert.Equal("P1", container.InspectionTaskName);
            Assert.Equal("Door", container.ProductStructure.Part.Single().name);
            Assert.Equal(8, HostWorkspace.Features.Single().Nominal["Diameter"]);
        }

        [Fact]
        public async Task InspectionSearchAndLoad()
        {
            HostWorkspace.Reset();
            IppConnection.User.IppLogon = "op1";
            await IppConnection.SetLoginUserAsync();
            // The Ext client logs in separately and must do so before getLocations and
            // searchProjectDatabases.
            await IppConnection.SetLoginUserExtAsync();
            var site = (await IppConnection.ClientExt.getLocationsAsync("")).@return.Single();
            // Single() relies on mdm.xml holding one location and one database under ctx1; their
            // key and id feed the measurement search below.
            var db = (await IppConnection.ClientExt.searchProjectDatabasesAsync("ctx1")).@return.Single();

            // as SearchInspection: search, then load plan and measurement of the chosen record
            var found = IppConnection.ClientExt.searchMeasurements(new[]
            {
                new KeyValueOperator { Key = "CpRefNumber", Operator = "=", Value = "4711" },
                new KeyValueOperator { Key = "DbServerId", Operator = "=", Value = db.id.ToString() },
                new KeyValueOperator { Key = "SiteKey", Operator = "=", Value = site.locationKey }
            }).Single();
            // The found record's version and change index locate the plan uuid (plan2), and its
            // own id (1001) loads that measurement into the same container.
            var container = await IppConnection.LoadInspectionPlanContainer(IppConnection.SearchInspectionPlan("4711", found.versionId, found.changeIndex).SystemID.uuid, found.id);
            new DmsConverter().Load(container, new CD3DClass());

            // 8.1 is the measured diameter of plan2's circle in the Inspection record.
            Assert.Equal(8.1, HostWorkspace.Features.Single().Measured["Diameter"]);
        }

        [Fact]
        public async Task EachLoginPathRefusesTheOtherKindOfConfiguration()
        {
            IppConnection.User.IppLogon = "op1";
            // With a logon configured, the load path that brings its own user refuses; with the
            // logon empty, SetLoginUserAsync refuses.
            Assert.Contains("already contains a technical user", Assert.Throws<Exception>(() => IppConnection.LoadInspectionPlan("4711", "2", "B", "op1")).Message);
            IppConnection.User.IppLogon = "";
            await Assert.ThrowsAsync<Exception>(IppConnection.SetLoginUserAsync);
        }
    }
}
