using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JYCoreService;
using JYCoreService.Util;
using JYModel.ASR;
using JYUtil.Config;
using JYUtil.Event;
using JYFrmView;
using Xunit;

namespace JY.Tests
{
    /// <summary>
    /// Cloud jobs against the running stand-in (stubs/cloud.sh); each test signs up its own account.
    /// </summary>
    public class CloudTests
    {
        static readonly string data = Environment.GetEnvironmentVariable("CLOUD_DATA") ?? "/tmp/jycloud";
        static readonly Random rnd = new Random();

        // The stand-in writes each code it "texts" to <data>/sms.txt.
        static string LastCode(string phone)
        {
            // The newest line for the phone wins, so a resent code replaces the old one; the code
            // is the second space-separated field, and Last throws when no line matches.
            return File.ReadAllLines(Path.Combine(data, "sms.txt")).Last(l => l.StartsWith(phone + " ")).Split(' ')[1];
        }

        static string NewPhone() { return "139" + rnd.Next(10000000, 99999999); }

        static string SignUp(string phone, string name = "")
        {
            string key = CloudLoginService.verifyphonerq(phone);
            string code = LastCode(phone);
            // A wrong code is tried first and must be refused; picking 111111 when the real code
            // is 000000 keeps it from matching by chance.
            Assert.False(CloudLoginService.verifyphoneresult(code == "000000" ? "111111" : "000000", key));
            Assert.True(CloudLoginService.verifyphoneresult(code, key));
            // LogIn passes no name and logs in with the name the server returns.
            return CloudLoginService.userregisterbypassword(name, "pass1234", phone, code);
        }

        static string LogIn()
        {
            string name = SignUp(NewPhone());
            Assert.NotEqual("", UserService.GetAccessToken(name, "pass1234"));
            Assert.StartsWith("usr", UserService.GetUserInfo());
            return name;
        }

        [Fact]
        public void RegisterThenRecoverTheAccountByPhone()
        {
            string phone = NewPhone(), name = "u" + phone;
            Assert.Equal(name, SignUp(phone, name));
            // A refused sign-up (the name is taken) gives null.
            CloudLoginService.verifyphonerq(phone);
            Assert.Null(CloudLoginService.userregisterbypassword(name, "pass1234", phone, LastCode(phone)));
            // Recovery by phone answers with the sent message, then with the wrong-code message
            // for x, then with the account name for the right code.
            Assert.Equal("验证码已发送", CloudLoginService.UserAccountRqCode(phone, "usr"));
            Assert.Equal("验证码错误", CloudLoginService.UserAccountVerifyCode(phone, "x"));
            Assert.Equal(name, CloudLoginService.UserAccountVerifyCode(phone, LastCode(phone)));
        }

        [Fact]
        public void LogInBothWaysThenUploadAndStreamAFile()
        {
            string name = LogIn();
            Assert.True(UserService.user_id > 0);
            // ProductUserService logs in on its own and must reach the same user id, both through
            // GetUserInfo and through a raw GET read via dynamic data.usrid.
            Assert.NotEqual("", ProductUserService.GetAccessToken(name, "pass1234"));
            Assert.Equal(UserService.userid, ProductUserService.GetUserInfo());
            Assert.Equal(UserService.userid, (string)ProductUserService.HttpGetAsync(SysConfig.url_cloudapi + "/user/user-info").data.usrid);
            string f = Path.GetTempFileName();
            File.WriteAllBytes(f, new byte[] { 1, 2, 3, 250 });
            // The returned JSON's data.url is where the file streams back from, and the bytes must
            // match.
            dynamic up = UserService.HttpPostFileInfoAsync("/upload", f, "语音.bin");
            string url = up.data.url;
            var ms = new MemoryStream();
            ((Stream)UserService.HttpFileStreamAsync(url)).CopyTo(ms);
            Assert.Equal(new byte[] { 1, 2, 3, 250 }, ms.ToArray());
            Assert.Null(UserService.HttpFileStreamAsync(SysConfig.url_ossapi + "/file/none/x.bin"));
        }

        [Fact]
        public void WrongTokenOrPasswordGivesNothing()
        {
            string name = LogIn();
            Assert.Equal("", UserService.GetAccessToken(name, "wrong-pass"));
            // With a bad token the user info is empty and the unit calls return null.
            UserService.AccessToken = "bad";
            Assert.Equal("", UserService.GetUserInfo());
            Assert.Null(CEquipUnidService.addunid("U" + rnd.Next()));
            Assert.Null(CEquipUnidService.GetASREquip("U1"));
        }

        [Fact]
        public void UnitAddGetBindUnbind()
        {
            LogIn();
            string unid = "SN" + rnd.Next();
            // An unknown unit can be neither found nor bound; after addunid, Bind ties it to the
            // logged-in user and UNBind resets yuserid to an empty string.
            Assert.Null(CEquipUnidService.GetASREquip(unid));
            Assert.Null(CEquipUnidService.Bind(unid));
            Assert.Equal(unid, CEquipUnidService.addunid(unid));
            Assert.Equal(unid, CEquipUnidService.Bind(unid));
            Assert.Equal(UserService.userid, CEquipUnidService.GetASREquip(unid).yuserid);
            Assert.Equal(unid, CEquipUnidService.UNBind(unid));
            Assert.Equal("", CEquipUnidService.GetASREquip(unid).yuserid);
        }

        [Fact]
        public void SearchMarksBuiltTasksDoneAndFetchDecrypts()
        {
            LogIn();
            string done = "asr" + rnd.Next(), wait = "asr" + rnd.Next();
            byte[] bin = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(data, done + ".bin"), bin);
            // search starts from the static ASRPrjManager.lstBuildPrj, so the test replaces that
            // list first.
            ASRPrjManager.lstBuildPrj = new List<CASRBuildTask> { new CASRBuildTask { id = done }, new CASRBuildTask { id = wait } };
            var found = CASRService.search();
            Assert.Equal("完成", found.Single(t => t.id == done).asr_task.GetStatus());
            Assert.Equal("已提交", found.Single(t => t.id == wait).asr_task.GetStatus());

            string raised = null;
            CSysDelegateEvent.DownLoadDelegate seen = (opr, p) => raised = opr;
            CSysDelegateEvent.DownLoadThread += seen;
            string local = ASRPrjManager.remoteFileUrl(done);
            CSysDelegateEvent.DownLoadThread -= seen;
            Assert.Equal(bin, File.ReadAllBytes(local));
            Assert.Equal("update", raised);
            Assert.Equal(4, ASRPrjManager.lstBuildPrj[0].asr_task.step);
            // The fetched file is also kept encrypted: decrypting it with the user id gives the bytes back.
            string plain = Path.Combine(Path.GetDirectoryName(local), done);
            Assert.True(ASRPrjManager.DecryptFile(plain, UserService.userid));
            Assert.Equal(bin, File.ReadAllBytes(plain));
            // No encrypted file at that path gives false; a task never built fetches as Err.
            Assert.False(ASRPrjManager.DecryptFile(plain + "x", UserService.userid));
            Assert.Equal("Err", ASRPrjManager.remoteFileUrl(wait));
        }

        [Fact]
        public void AtMostFiveBuildsInTenMinutes()
        {
            ASRPrjManager.lstBuildPrj = Enumerable.Range(0, 5).Select(i => new CASRBuildTask { id = "b" + i }).ToList();
            // One task pushed eleven minutes back leaves four in the ten-minute window, so another
            // build is allowed; the added task makes five and the check turns false.
            ASRPrjManager.lstBuildPrj[0].asr_task.submittime = DateTime.Now.AddMinutes(-11);
            Assert.True(ASRPrjManager.BuildPrjInterval());
            ASRPrjManager.lstBuildPrj.Add(new CASRBuildTask());
            Assert.False(ASRPrjManager.BuildPrjInterval());
        }

        [Fact]
        public void FlashToolRunsToProgress100OrReportsAMissingFile()
        {
            string tool = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../JYFrmView/bin/Release/net48/mingw/program-tool.exe"));
            string f = Path.GetTempFileName();
            File.WriteAllBytes(f, new byte[20000]);
            var lines = new List<string>();
            // Reports can come from other threads, so each add is locked and the list is copied
            // with ToArray before each search.
            CSysDelegateEvent.ReportInfoDelegate report = l => { lock (lines) lines.Add(l.Trim()); };
            CSysDelegateEvent.ReportInfoThread += report;
            new ProcessExecutor().ExecuteProcessAsync(tool, "/dev/ttyUSB1 921600 " + f).Wait();
            // This run names a missing file; the tool's error line must come back marked ERROR:
            // and naming the file.
            new ProcessExecutor().ExecuteProcessAsync(tool, "/dev/ttyUSB1 921600 " + f + ".none").Wait();
            // A tool that is not there is reported, not thrown.
            new ProcessExecutor().ExecuteProcessAsync(tool + ".none", "").Wait();
            // Error lines may land after Wait returns, so this polls up to 2 s for one before
            // unsubscribing.
            for (int i = 0; i < 20 && !lines.ToArray().Any(l => l.StartsWith("ERROR:")); i++) System.Threading.Thread.Sleep(100);
            CSysDelegateEvent.ReportInfoThread -= report;
            Assert.Contains("progress:100", lines);
            Assert.Contains(lines, l => l.StartsWith("ERROR:") && l.Contains(".none"));
            Assert.Contains(lines, l => l.StartsWith("发生错误"));
        }
    }
}
