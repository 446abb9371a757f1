/*
 * Keeps the signed-in user's transcription projects and submitted transcription tasks in two
 * static lists, loaded from and saved to configuration entries keyed by UserService.username. It
 * also downloads task audio and encrypts it with AES under a key derived from the user id.
 * projectInit and BuildPrjInit replace the lists wholesale, so they must run after the user name
 * is set and before any add, update or delete. Every project change also moves selASRPrj, the
 * shared current-project pointer. Most methods swallow exceptions and leave the in-memory lists as
 * they were at the point of failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JYModel;
using JYModel.ASR;
using JYUtil.Config;
using JYUtil.Helpers;
using System.Security.Cryptography;
using System.IO;

namespace JYCoreService.Util
{
    public static class ASRPrjManager
    {
        #region 转写工程
        //初始化
        public static List<CASRProject> lstASRPrj = new List<CASRProject>();
        //初始化
        public static void projectInit()
        {
            try
            {
                // The configuration key includes the user name, so each user gets a separate
                // project list; the default passed here covers a missing entry.
                lstASRPrj = CfgHelper.Get<List<CASRProject>>("ProjectConfig_" + UserService.username, new List<CASRProject>());
                // Guards against a stored entry that deserializes to null, so later calls can use
                // lstASRPrj without null checks.
                if (lstASRPrj == null) lstASRPrj = new List<CASRProject>();
                if (lstASRPrj.Count > 0)
                {
                    // The first stored project becomes current; with an empty list selASRPrj keeps
                    // its previous value.
                    selASRPrj = lstASRPrj[0];
                }
            }
            catch
            {
                lstASRPrj = new List<CASRProject>();
            }
        }

        //设置转写工程文件路径
        public static string GetProjectFilepath()
        {
            // Builds the same name as the configuration key used by projectInit and projectSave,
            // with a Config folder and a .json extension.
            return "\\Config\\ProjectConfig_" + UserService.username + ".json";
        }
        //保存
        public static void projectSave()
        {
            try
            {
                // Writes the whole list each time, so callers must change lstASRPrj before calling
                // this.
                CfgHelper.Set("ProjectConfig_" + UserService.username, lstASRPrj);
            }
            catch
            {

            }
        }
        //添加新工程
        public static void projectAdd(CASRProject config)
        {
            string id = "";
            // Loops until the generated id is unused. The static index is bumped on every try and
            // never reset, so ids are "asr" plus the current yyMMdd date plus the counter padded
            // to at least three digits. For example, index 7 gives the suffix "007" and leaves
            // index at 8.
            while (true)
            {
                //转写服务指定前缀
                id = "asr" + DateTime.Now.ToString("yyMMdd") + (index++).ToString("000");
                var newMod = lstASRPrj.FirstOrDefault(c => c.id == id);
                if (newMod == null) break;
            }
            // Any id already on the caller's object is overwritten.
            config.id = id;
            lstASRPrj.Add(config);

            //添加后更新当前工程标识
            selASRPrj = config;
            //保存更新
            projectSave();
        }

        //更新工程
        public static void projectUpdata(CASRProject newPrj)
        {
            // Matches on id. An unknown id is appended rather than rejected, so this also acts as
            // an insert.
            int index = lstASRPrj.FindIndex(t => t.id == newPrj.id);
            if (index >= 0)
                lstASRPrj[index] = newPrj;
            else
                lstASRPrj.Add(newPrj);
            // The updated or inserted project becomes current, and the list is saved at once.
            selASRPrj = newPrj;
            projectSave();
        }

        //删除工程
        public static void DeleteProject(string projectid)
        {
            try
            {
                var delPrj = lstASRPrj.FirstOrDefault(c => c.id == projectid);
                if (delPrj != null)
                {
                    lstASRPrj.Remove(delPrj);
                    projectSave();
                }

                // Runs even when no project matched, so a delete always resets the current project
                // to the first remaining one, or to a fresh empty project when none remain.
                if (lstASRPrj.Count > 0)
                {
                    selASRPrj = lstASRPrj[0];
                }
                else
                    selASRPrj = new CASRProject();
            }
            catch
            {

            }
        }

        //转写工程
        public static CASRProject selASRPrj = new CASRProject();
        //转写业务设备类型
        public static string selequiptype = "ZENNEMEX";
        /// <summary>
        /// Shared counter for projectAdd ids; it is not persisted, so it starts at 1 after each
        /// restart.
        /// </summary>
        public static int index = 1;
        #endregion  转写工程

        #region 转写提交
        public static List<CASRBuildTask> lstBuildPrj = new List<CASRBuildTask>();

        //初始化
        public static void BuildPrjInit()
        {
            try
            {
                // Uses a separate key from the projects, also scoped per user. On an exception
                // lstBuildPrj keeps whatever it held before.
                lstBuildPrj = CfgHelper.Get<List<CASRBuildTask>>("ProjectSubmit_" + UserService.username, new List<CASRBuildTask>());
            }
            catch
            {

            }
        }

        //设置转写任务文件路径
        public static string GetBuildFilepath()
        {
            return "\\Config\\ProjectSubmit_" + UserService.username + ".json";
        }
        //保存
        public static void BuildPrjSave()
        {
            try
            {
                CfgHelper.Set("ProjectSubmit_" + UserService.username, lstBuildPrj);
            }
            catch
            {

            }
        }

        //添加转写任务
        public static void BuildPrjAdd(CASRBuildTask newConfig)
        {
            try
            {
                // No duplicate check on id, so adding the same task twice stores two entries.
                lstBuildPrj.Add(newConfig);
                BuildPrjSave();
            }
            catch
            {

            }
        }
        //删除转写任务
        public static void BuildPrjDel(string projectid)
        {
            try
            {
                var delPrj = lstBuildPrj.FirstOrDefault(c => c.id == projectid);
                if (delPrj != null)
                {
                    lstBuildPrj.Remove(delPrj);
                    BuildPrjSave();
                }
            }
            catch
            {
            }
        }

        //更新转写任务状态
        public static void BuildPrjUpdata(CASRBuildTask newPrj)
        {
            try
            {
                // Replaces every entry with a matching id in memory only; nothing is written until
                // BuildPrjSave runs.
                for (int i = 0; i < lstBuildPrj.Count; i++)
                {
                    if (lstBuildPrj[i].id == newPrj.id)
                        lstBuildPrj[i] = newPrj;
                }
            }
            catch { }
        }

        //检查十分钟内提交次数，不足5次时允许提交
        public static bool BuildPrjInterval()
        {
            try
            {
                if (lstBuildPrj.Count == 0)
                    return true;

                // Sliding window: a task counts if its asr_task.submittime falls within the last
                // ten minutes of local time.
                DateTime tenMinutesAgo = DateTime.Now.AddMinutes(-10);
                var recentPrj = lstBuildPrj
                    .Where(t => t.asr_task.submittime >= tenMinutesAgo)
                    .OrderBy(t => t.asr_task.submittime)
                    .ToList();
                // Five or more recent submissions block a new one. For example, with four tasks in
                // the window this returns true and a fifth is allowed.
                if (recentPrj.Count >= 5)
                    return false;

                return true;
            }
            catch
            {
                // Any failure, such as a task whose asr_task is null, allows submission.
                return true;
            }
        }

        //获取文件远程路径
        public static string remoteFileUrl(string task_id)
        {
            string result = "Err";
            try
            {
                // The cache folder is relative to the working directory and separate for each user
                // id.
                string folderPath = "./asr/" + UserService.userid;
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                // A cached .bin file is returned at once without downloading again. The "Err"
                // result means the download or encryption failed.
                string localfile = Path.Combine(folderPath, task_id + ".bin");
                if (!File.Exists(localfile))
                {
                    //下载
                    CASRService.download(task_id, localfile);
                    //20250120 转写文件加密处理，防止非法直接访问
                    if (EncryptFile(localfile, Path.Combine(folderPath, task_id + ".enc"), UserService.userid))
                    {
                        // The plain .bin path is returned only when the encrypted .enc copy was
                        // written successfully.
                        result = localfile;
                    }
                }
                else
                    return localfile;
            }
            catch
            {

            }
            return result;
        }

        //20250120 解密转写音频文件，返回是否成功
        public static bool DecryptFile(string inputFile, string userid)
        {
            try
            {
                // Reads the .enc file next to inputFile and writes the decrypted bytes back to
                // inputFile, replacing any existing file.
                string encFileName = Path.Combine(inputFile  + ".enc");
                if (!File.Exists(encFileName))
                    return false;

                using (Aes aes = Aes.Create())
                {
                    // 根据用户ID生成密钥
                    byte[] keyBytes = Encoding.UTF8.GetBytes(userid);
                    using (SHA256 sha256 = SHA256.Create())
                    {
                        // SHA-256 turns a user id of any length into 32 bytes, so the AES key is
                        // 256 bits. The same user id must be used here as in EncryptFile.
                        byte[] key = sha256.ComputeHash(keyBytes);
                        aes.Key = key;
                    }

                    // 读取文件
                    byte[] iv = new byte[aes.IV.Length];

                    using (FileStream fsInput = new FileStream(encFileName, FileMode.Open))
                    {
                        // 读取IV和加密数据
                        fsInput.Read(iv, 0, iv.Length);
                        // The first bytes of the file are the IV that EncryptFile wrote ahead of
                        // the ciphertext. The rest of the stream is read through the decryptor.
                        aes.IV = iv;

                        // A wrong key or corrupted data surfaces as an exception during CopyTo,
                        // which is caught and reported as false.
                        using (CryptoStream cs = new CryptoStream(fsInput, aes.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            using (FileStream fsOutput = new FileStream(inputFile, FileMode.Create))
                            {
                                cs.CopyTo(fsOutput);
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        //20250120 加密转写音频文件，返回是否成功
        private static bool EncryptFile(string inputFile, string outputFile, string userid)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    // 根据用户ID生成密钥
                    byte[] keyBytes = Encoding.UTF8.GetBytes(userid);
                    using (SHA256 sha256 = SHA256.Create())
                    {
                        byte[] key = sha256.ComputeHash(keyBytes);
                        aes.Key = key;
                    }

                    // A fresh random IV is made for each file, so encrypting the same audio twice
                    // gives different output.
                    aes.GenerateIV();

                    // Layout is the IV followed by the ciphertext, which DecryptFile relies on
                    // when it reads the IV first.
                    using (FileStream fsOutput = new FileStream(outputFile, FileMode.Create))
                    {
                        // 写入IV
                        fsOutput.Write(aes.IV, 0, aes.IV.Length);

                        using (CryptoStream cs = new CryptoStream(fsOutput, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            using (FileStream fsInput = new FileStream(inputFile, FileMode.Open))
                            {
                                fsInput.CopyTo(cs);
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        //20250120 转写音频文件加解密密钥 用户id
        public static string encryptionKey = "MySecretKey123";
        #endregion 转写提交
    }
}
