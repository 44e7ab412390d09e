/*
 * Checks the Device, SysServer, QRCoder, SBEngineMgr and NearBinding bridges by switching
 * Application.platform between the runner's own value and RuntimePlatform.Android, then asserting
 * what each call returns on each branch. The class saves the starting platform in a field and puts
 * it back in Dispose, so a test can switch to Android without carrying that into the next test.
 * Several tests rely on static state that lasts across calls: the location pair in SysServer, the
 * notification list and location pair on com.dw.Unity.SysServerMgr, and SBEngineMgr's start state.
 * That is why those tests reset or clear it before asserting.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 23-27: the device bridges, on the desktop branch and, through the Java stand-in, on Android.
public class DeviceTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this holds the platform from before that test
    /// ran.
    /// </summary>
    readonly RuntimePlatform m_platform = Application.platform;

    public void Dispose()
    {
        Application.platform = m_platform;
    }

    /// <summary>
    /// The location test registers this component's GameObject and method name with
    /// SysServer.SetRetMsg. The latitude and longitude it reads back reach SysServer through
    /// setLocationInfo here.
    /// </summary>
    class LocationReceiver : MonoBehaviour
    {
        void OnLocation(string data)
        {
            SysServer.setLocationInfo(data);
        }
    }

    [Fact]
    public void DeviceAnswersFromThePlatformBranch()
    {
        // On the runner's own platform each lookup gives an empty or negative default. The IDFA
        // and device type are the exceptions, each returning a fixed string.
        Assert.Equal("", Device.getUUID());
        Assert.Equal("", Device.getMacAddress());
        Assert.Equal("", Device.getIp());
        Assert.Equal(-1, Device.getPort());
        Assert.False(Device.IsPad());
        Assert.Equal(0, Device.GetNetworkState());
        Assert.Equal("1E2DFA89-496A-47FD-9941-DF1FC4E6484A", Device.getIDFA());
        Assert.Equal("eDeviceType_Unkonw_Type", Device.GetDeviceType());
        Assert.Equal("", Device.getVersion());

        Application.platform = RuntimePlatform.Android;
        // On Android the IDFA must be six colon-separated pairs of upper-case hex digits, or
        // empty. The device type comes from the machine name and the version from this assembly's
        // version.
        Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$|^$", Device.getIDFA());
        Assert.Equal(Environment.MachineName, Device.GetDeviceType());
        Assert.Equal(typeof(Device).Assembly.GetName().Version.ToString(), Device.getVersion());
        Assert.Equal("", Device.getUUID());
        Assert.Equal(-1, Device.getPort());
    }

    [Fact]
    public void LocationReachesTheReceiverAndKeepsThePairWhole()
    {
        Host.Reset();
        Application.platform = RuntimePlatform.Android;
        // The GameObject's name is the first argument passed to SetRetMsg on the next line.
        new GameObject("SysServerReceiver").AddComponent<LocationReceiver>();
        SysServer.SetRetMsg("SysServerReceiver", "OnLocation");
        // Setting SysServerMgr's pair to 31,121 turns location on: the request succeeds and those
        // numbers come back as latitude and longitude.
        com.dw.Unity.SysServerMgr.fix = new[] { 31, 121 };
        Assert.True(SysServer.IsLocationServicesEnabled());
        Assert.True(SysServer.RequestGetLocation());
        Assert.Equal(31, SysServer.getLatitude());
        Assert.Equal(121, SysServer.getLongitude());

        // Clearing the pair turns location off, but the last good latitude stays readable.
        com.dw.Unity.SysServerMgr.fix = null;
        Assert.False(SysServer.IsLocationServicesEnabled());
        Assert.False(SysServer.RequestGetLocation());
        Assert.Equal(31, SysServer.getLatitude());

        // A string with no comma throws, and so does one with a non-integer part. Neither
        // overwrites the stored 31 and 121, so the pair is never left half updated.
        Assert.Throws<ArgumentOutOfRangeException>(() => SysServer.setLocationInfo("30121"));
        Assert.Throws<FormatException>(() => SysServer.setLocationInfo("30,1.5"));
        Assert.Equal(31, SysServer.getLatitude());
        Assert.Equal(121, SysServer.getLongitude());
    }

    [Fact]
    public void PhotoPickerHandsBackTheCodeAndThePath()
    {
        Application.platform = RuntimePlatform.Android;
        string dir = Path.Combine(Application.persistentDataPath, "DCIM");
        // With no DCIM folder the picker returns -3, with an empty folder -1, and with images
        // present 0.
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Assert.Equal(-3, SysServer.OpenSelPhotoView(1));
        Directory.CreateDirectory(dir);
        Assert.Equal(-1, SysServer.OpenSelPhotoView(1));
        File.WriteAllBytes(Path.Combine(dir, "a.jpg"), new byte[1]);
        // a.jpg is backdated by a minute, so b.png is the newest file and is the path
        // GetPhotoImgPath reports.
        File.SetLastWriteTimeUtc(Path.Combine(dir, "a.jpg"), DateTime.UtcNow.AddMinutes(-1));
        File.WriteAllBytes(Path.Combine(dir, "b.png"), new byte[1]);
        Assert.Equal(0, SysServer.OpenSelPhotoView(1));
        Assert.EndsWith("DCIM/b.png", SysServer.GetPhotoImgPath());
        Directory.Delete(dir, true);
    }

    [Fact]
    public void LocalNotificationsAreKeptUntilCancelled()
    {
        Application.platform = RuntimePlatform.Android;
        SysServer.CancelAllLocalNotifications();
        // Each entry is kept as a tuple of the text, the three numbers as passed, and a code for
        // the repeat type. RepeatType_Day is stored as 1 and RepeatType_min as 5.
        SysServer.SetLocalNotification("Power full", 20, 0, 0, SysServer.RepeatType.RepeatType_Day);
        SysServer.SetLocalNotification("Chest ready", 7, 30, 15, SysServer.RepeatType.RepeatType_min);
        Assert.Equal(new[] { ("Power full", 20, 0, 0, 1), ("Chest ready", 7, 30, 15, 5) }, com.dw.Unity.SysServerMgr.notifications.ToArray());
        SysServer.CancelAllLocalNotifications();
        Assert.Empty(com.dw.Unity.SysServerMgr.notifications);
        Assert.Equal("", SysServer.GetDeviceToken());

        Application.platform = m_platform;
        // Back on the runner's platform, scheduling throws instead of storing the notification.
        Assert.ThrowsAny<Exception>(() => SysServer.SetLocalNotification("Power full", 20, 0, 0, SysServer.RepeatType.RepeatType_Day));
    }

    /// <summary>
    /// Returns a PNG's width and height after checking the eight-byte signature and that the first
    /// chunk is IHDR. Width and height are big-endian 32-bit integers at offsets 16 and 20.
    /// </summary>
    static int[] PngSize(string path)
    {
        byte[] b = File.ReadAllBytes(path);
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, b.Take(8).ToArray());
        Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(b, 12, 4));
        return new[] { (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23] };
    }

    [Fact]
    public void QRCodesAreWrittenAtTheRequestedSize()
    {
        Application.platform = RuntimePlatform.Android;
        Assert.Equal("norbevo_game_hero", QRCoder.GetGameFlag());
        // The width from a request of 10 is taken as the module count. It must exceed 10, so a
        // small request never shrinks the code below that many pixels.
        int modules = PngSize(QRCoder.CreateQRImage("http://example.com/room?id=42", 10))[0];
        Assert.True(modules > 10);
        string path = QRCoder.CreateQRImage("http://example.com/room?id=42", 256);
        Assert.StartsWith(Application.persistentDataPath, path);
        int[] size = PngSize(path);
        // The 256 request must give a square whose side is a whole multiple of the module count
        // and lies within half a module of 256. For example, with 29 modules 261 passes (9 per
        // module), but 232 does not, since it is 24 away.
        Assert.True(size[0] == size[1] && size[0] % modules == 0 && Math.Abs(size[0] - 256) <= modules / 2);

        // With an empty receiver OpenQRCoder returns false; once a receiver name and method are
        // set it returns true.
        QRCoder.SetRetMsg("", "");
        Assert.False(QRCoder.OpenQRCoder());
        QRCoder.SetRetMsg("QRReceiver", "OnScan");
        Assert.True(QRCoder.OpenQRCoder());
    }

    [Fact]
    public void SBEngineStartsOnceUntilStopped()
    {
        // Off Android, starting throws. On Android a second start returns -1 until StopSBEngine
        // runs. Stopping first keeps the test independent of anything that ran before it.
        Assert.ThrowsAny<Exception>(() => SBEngineMgr.StartSBEngine());
        Application.platform = RuntimePlatform.Android;
        SBEngineMgr.StopSBEngine();
        Assert.Equal(0, SBEngineMgr.StartSBEngine());
        Assert.Equal(-1, SBEngineMgr.StartSBEngine());
        SBEngineMgr.StopSBEngine();
        Assert.Equal(0, SBEngineMgr.StartSBEngine());
        SBEngineMgr.StopSBEngine();
    }

    [Fact]
    public void NearbyRoomCallsDoNothing()
    {
        // Every call runs on both branches and only has to return without throwing.
        foreach (RuntimePlatform p in new[] { m_platform, RuntimePlatform.Android })
        {
            Application.platform = p;
            NearBinding.Setup("Tom");
            NearBinding.CreateRoom("Tom", 4);
            NearBinding.SearchRoom("Tom");
            NearBinding.JoinRoom("Tom");
            NearBinding.SendMassage(true, "hi");
            NearBinding.SendBytesMassage(false, new byte[] { 1 });
            NearBinding.Kick("Ann");
            NearBinding.SwitchRoomAvisible(true);
            NearBinding.SwitchSearchRoom(false);
            NearBinding.OpenRoom();
            NearBinding.CloseRoom();
            NearBinding.LeaveRoom();
            NearBinding.Disconnect();
        }
    }
}
