using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace BrareRen
{
	/// <summary>
	/// 功能函数类
	/// </summary>
	class GlobalFunc
	{
        public const byte DATA_DEC = 0;
        public const byte DATA_HEX_WORD = 1;
        public const byte DATA_HEX_BYTE = 2;
        public const byte DATA_HEX_DWORD = 3;
        public const byte DATA_STRING = 4;

        //** 配置文件全路径 ***********************************************************
        public static string m_ConfigFilePathName = FpSensorTest.CurrentPath + "AppConfig.ini";

        /// <summary>
        /// 写Key値都INI文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        public extern static long WritePrivateProfileString(string section, string key, string value, string filePath);
        /// <summary>
        /// 读字符o串数据
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        public extern static long GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 读int数据
        /// </summary>
        /// <param name="lpApplicationName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="nDefault"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        public static extern int GetPrivateProfileInt(string lpApplicationName, string lpKeyName, int nDefault, string lpFileName);
        /// <summary>
        /// 清空config指定section
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpString"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet=CharSet.Auto)]
        public extern static int WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);
        //读出INI文件
        [DllImport("kernel32", CharSet=CharSet.Auto)]
        private extern static int GetPrivateProfileSection(string lpAppName, byte[] lpszReturnBuffer, int nSize, string lpFileName);


        //** 热键注册 ***
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        [DllImport("user32.dll", SetLastError=true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, System.Windows.Forms.Keys vk); 

        [DllImport("user32.dll", SetLastError=true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		/// <summary>
		/// 延迟
		/// </summary>
		/// <param name="milliSecond"></param>
		public static void Delay( int milliSecond )
		{
			// Busy-waits while pumping the message loop so the UI stays responsive. This re-enters
			// event handlers during the wait and keeps one CPU core busy.
			int start = Environment.TickCount;
			// TickCount wraps after about 24.9 days. Math.Abs keeps the difference from going
			// hugely negative across a wrap, but the wait can then end early or run long.
			while (Math.Abs(Environment.TickCount - start) < milliSecond)  //毫秒
			{ 
				Application.DoEvents();
			}
		}
        /// <summary>
        /// protocode image save as another image
        /// </summary>
        /// <param name="oldpath"></param>
        /// <param name="newpath"></param>
        public static void SaveImg(string oldpath, string newpath)
        {
            int count = 0;
            // Copies the file byte for byte. The target is created or truncated. A single Read
            // call returns count bytes, which may be fewer than the length; only the bytes
            // actually read are written.
            // The using blocks close both streams on the error path too.
            using (FileStream fs = new FileStream(oldpath, FileMode.Open, FileAccess.Read))
            using (FileStream saveimg = new FileStream(newpath, FileMode.Create, FileAccess.Write))
            {
                //取得要读取文件的大小
            
                long numBytes = fs.Length;

                //定义byte数组，以存放图片
                byte[] imgBytes = new byte[numBytes]; //--numBytes bytes
                //读取文件
                count = fs.Read(imgBytes, 0, imgBytes.Length);
                //保存
                saveimg.Write(imgBytes, 0, count);
            
                fs.Close();
                saveimg.Close();
                fs.Dispose();
                saveimg.Dispose();
            }
        }
        /// <summary>
        /// 输出信息到RichTextBox
        /// </summary>
        /// <param name="rtb"></param>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        /// <param name="fontsize"></param>
        public static void OutMsg( System.Windows.Forms.RichTextBox rtb, string msg, System.Nullable<Color> color = null, int fontsize = 12)
        {
            // A null color falls back to black.
            Color usecolor = color.HasValue? color.GetValueOrDefault(): System.Drawing.Color.Black;
            // Invoke marshals onto the UI thread, so this can be called from worker threads. It
            // blocks until the update runs and throws if the control's handle has not been created
            // yet.
            rtb.Invoke(new EventHandler(delegate (object sender, EventArgs e)
            {
                // Font and color are set on the empty selection at the end of the text, so they
                // apply only to the appended line and leave earlier text unchanged.
                rtb.SelectionFont = new System.Drawing.Font("Calibri", fontsize,  System.Drawing.FontStyle.Bold);
                rtb.SelectionStart = rtb.Text.Length; //Set the current caret position at the end
                rtb.SelectionColor = usecolor;
                rtb.AppendText(msg + "\r\n");
                rtb.ScrollToCaret(); //Now scroll it automatically
            }));
        }

        /// <summary>
        /// 清除信息到RichTextBox
        /// </summary>
        /// <param name="rtb"></param>
        public static void ClearMsg(System.Windows.Forms.RichTextBox rtb)
        {
            // Runs synchronously on the UI thread for the same reason as OutMsg.
            rtb.Invoke(new EventHandler(delegate (object sender, EventArgs e)
            {
                rtb.Text = "";
            }));
        }

        /// <summary>
        /// 转换dataproc数据到色值
        /// </summary>
        /// <param name="imgdata"></param>
        /// <param name="colorDiv"></param>
        /// <returns></returns>
        public static Color TransferValue2BGColor(Byte imgdata, Byte colorDiv)
        {
            // Both divisors are forced to at least 1 so colorDiv == 0 cannot divide by zero. Any
            // nonzero imgdata then saturates every channel at 255.
            Byte localcolordiv = colorDiv;
            if (localcolordiv == 0) localcolordiv = 1;
            // The red and blue divisor is 1.5 times colorDiv, so those channels ramp up more
            // slowly than green. For example, colorDiv = 100 and imgdata = 50 give G = 50*255/100
            // = 127 and R = B = 50*255/150 = 85.
            float localcolorDiv15 = colorDiv * 1.5f;
            if (0.0f == localcolorDiv15) localcolorDiv15 = 1.0f;
            int colorG = (imgdata * 255) / localcolordiv;
            // The (int) cast truncates the float. colorDiv = 1 gives 1.5, which becomes a divisor
            // of 1.
            int colorR = (imgdata * 255) / (int)localcolorDiv15;
            int colorB = (imgdata * 255) / (int)localcolorDiv15;
            // imgdata and the divisors are non-negative bytes, so only the upper clamp can take
            // effect. Both clamps keep FromArgb within 0..255, where it would otherwise throw.
            if (colorB > 255) colorB = 255; if (colorG > 255) colorG = 255; if (colorR > 255) colorR = 255;
            if (colorB < 0) colorB = 0; if (colorG < 0) colorG = 0; if (colorR < 0) colorR = 0;
            
            // FromArgb takes (red, green, blue). colorB is passed as the red component and colorR
            // as the blue one; the two are equal, so the result is the same either way.
            return Color.FromArgb(colorB, colorG, colorR);
        }



        /// <summary>
        /// 设置xml文件名
        /// </summary>
        /// <param name="msetpath"></param>
        public static void setconfigpath(System.String msetpath)
        {
            // mpath must be set before any XML helper runs. Its initial empty value makes
            // XDocument.Load or XmlDocument.Load throw.
            mpath = msetpath;
        }
        /// <summary>
        /// 读取xml文件形式的配置文件,读取int型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int readxmlInt(System.String key, System.String value)
        {
            // Each read reloads the whole file. A missing key or value element gives a null
            // element, so .Value throws NullReferenceException.
            XDocument xdos = XDocument.Load(mpath);
            XElement xes = xdos.Root;
            XElement xes1 = xes.Element(key);
            XElement xes2 = xes1.Element(value);

            // Convert.ToInt32 throws FormatException on text that is not an integer.
            return Convert.ToInt32(xes2.Value);
        }

        /// <summary>
        ///读取xml文件形式的配置文件,读取double型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double readxmlDouble(System.String key, System.String value)
        {
            XDocument xdos = XDocument.Load(mpath);
            XElement xes = xdos.Root;
            XElement xes1 = xes.Element(key);
            XElement xes2 = xes1.Element(value);

            // Parsing uses the current culture, so a file written on a machine with a comma
            // decimal separator may not parse on one that uses a dot.
            return Convert.ToDouble(xes2.Value);
        }
        /// <summary>
        /// 读取xml文件形式的配置文件,读取string型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string readxmlString(System.String key, System.String value)
        {

            XDocument xdos = XDocument.Load(mpath);
            XElement xes = xdos.Root;
            XElement xes1 = xes.Element(key);//获得根下的key结点
            XElement xes2 = xes1.Element(value);//获得value结点
            return xes2.Value;//获得结点内容
        }

        /// <summary>
        /// 修改xml文件形式的配置文件string型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <param name="value"></param>
        public static void WritexmlString(System.String key, System.String item, System.String value)
        {
            XmlDocument xdocxml = new XmlDocument();
            xdocxml.Load(mpath);
            // The root element must be named "TestSetting", otherwise SelectSingleNode returns
            // null. The cast to XmlElement throws if any child is a comment or text node.
            XmlNodeList cNodelist = xdocxml.SelectSingleNode("TestSetting").ChildNodes;//获取TestSetting节点的所有子节点
            foreach (XmlNode cxmlnode in cNodelist)
            {
                XmlElement cxmlele = (XmlElement)cxmlnode;
                if (cxmlele.Name.Equals(key))//如果节点名称为key
                {
                    XmlNodeList cxmlnodelist = cxmlele.ChildNodes;
                    foreach (XmlNode cxmlnode1 in cxmlnodelist)
                    {
                        XmlElement cxmlele1 = (XmlElement)cxmlnode1;
                        if (cxmlele1.Name.Equals(item))//如果节点名称为item
                        {
                            // Only the first matching item under each matching key is changed.
                            // Matching keys that appear later in the list are also updated. A
                            // missing item adds nothing, but the file is saved anyway.
                            cxmlele1.InnerText = value;//修改值
                            break;

                        }
                    }
                }

            }
            xdocxml.Save(mpath);
        }
        /// <summary>
        /// 修改xml文件形式的配置文件int型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <param name="value"></param>
        public static void WritexmlInt(System.String key, System.String item, int value)
        {
            WritexmlString(key, item, Convert.ToString(value));
        }
        /// <summary>
        /// 修改xml文件形式的配置文件double型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <param name="value"></param>
        public static void WritexmlDouble(System.String key, System.String item, double value)
        {
            // Uses the current culture, matching the parse in readxmlDouble.
            WritexmlString(key, item, Convert.ToString(value));
        }

        /// <summary>
        /// 插入新节点到xml文件
        /// </summary>
        /// <param name="node"></param>
        /// <param name="itemnames"></param>
        public static void Insertxmlnode(System.String node, System.String[] itemnames)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(mpath);
            XmlNode root = xml.SelectSingleNode("TestSetting");

            // Every new item starts with the text "1". Calling this with an existing node name
            // adds a duplicate sibling rather than replacing it.
            XmlElement xelement = xml.CreateElement(node);//创建新节点
            for (int i = 0; i < itemnames.Length; i++)
            {
                XmlElement ek = xml.CreateElement(itemnames[i]);
                ek.InnerText = "1";
                xelement.AppendChild(ek);
            }
            root.AppendChild(xelement);
            xml.Save(mpath);
        }
        /// <summary>
        /// 删除xml文件指定节点
        /// </summary>
        /// <param name="node"></param>
        public static void Deletexmlnode(System.String node)
        {
            XmlDocument document = new XmlDocument();
            document.Load(mpath);
            XmlElement root = document.DocumentElement;    //获得根结点
            XmlNodeList xmllist = document.SelectSingleNode("TestSetting").ChildNodes;//获取TestSetting节点的所有子节点

            // A snapshot of the list is walked, so removing a node does not skip the sibling
            // that follows and adjacent duplicates all go. RemoveChild on the document element
            // assumes the matched node's parent is the root, which holds here because the list
            // comes from the "TestSetting" node.
            foreach (XmlNode xmlnode in xmllist.Cast<XmlNode>().ToList())
            {
                XmlElement xmlele = (XmlElement)xmlnode;
                if (xmlele.Name.Equals(node))//如果节点名称为node则删除
                {
                    root.RemoveChild(xmlnode);//移除该节点
                }
            }
            document.Save(mpath);
        }
        /// <summary>
        /// 获取配置文件节点个数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int Testcount(System.String key)
        {
            int num = 0;
            XmlDocument document = new XmlDocument();
            document.Load(mpath);
            XmlNodeList xmllist = document.SelectSingleNode("TestSetting").ChildNodes;//获取TestSetting节点的所有子节点

            foreach (XmlNode xmlnode in xmllist)
            {
                XmlElement xmlele = (XmlElement)xmlnode;
                if (xmlele.Name.Equals(key))//如果节点名称==key的节点
                {
                    // Counts every child node under the first matching key, including comments and
                    // text. Returns 0 when the key is absent.
                    num = xmlele.ChildNodes.Count;//返回节点个数
                    return num;
                }
            }
            return num;
        }
        /// <summary>
        /// 获取配置文件节点内容
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string[] Gettestitemcontent(System.String key)
        {
            // Collects item names from every element named key. Returns an empty array when none
            // match.
            ArrayList list = new ArrayList();
            XmlDocument document = new XmlDocument();
            document.Load(mpath);
            XmlNodeList xmllist = document.SelectSingleNode("TestSetting").ChildNodes;
            foreach (XmlNode xmlnode in xmllist)
            {
                XmlElement xmlele = (XmlElement)xmlnode;
                if (xmlele.Name.Equals(key))//如果节点名称==key的节点
                {
                    XmlNodeList xmlnodelist = xmlele.ChildNodes;
                    foreach (XmlNode xmlnode1 in xmlnodelist)
                    {
                        XmlElement xmlele1 = (XmlElement)xmlnode1;
                        list.Add(xmlele1.Name);
                    }
                }
            }
            return (string[])list.ToArray(typeof(string));
        }


        /// <summary>
        /// 设置Jsonxml文件名
        /// </summary>
        /// <param name="msetpath"></param>
        public static void setjsonfilepath(System.String msetpath)
        {
            mpathjson = msetpath;
        }
        /// <summary>
        /// 读取Json文件形式的配置文件,读取string型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string readJsonString(String key, System.String item)
        {
            // All errors are logged and swallowed, and the empty string is returned. A missing key
            // therefore looks the same as an empty value.
            string result = "";
            try
            {
                StreamReader file = new StreamReader(mpathjson);
                String json = file.ReadToEnd();
                file.Close();
                dynamic dynObj = JsonConvert.DeserializeObject(json);
                // Assigning a JValue to string through dynamic relies on Json.NET's conversion. A
                // missing item gives null. The reader is closed before the lookup that may throw.
                result = dynObj[key][item];
            }
            catch (Exception ex)
            {
                AddContent("readjson--" + ex.Message + "\r\n" + ex.StackTrace);

            }
            return result;
        }

        /// <summary>
        /// 写 Json文件形式的配置文件,存储string型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        /// <param name="value"></param>
        public static void writeJsonString(String key, System.String item, System.String value)
        {

            try
            {
                StreamReader file = new StreamReader(mpathjson);
                String json = file.ReadToEnd();
                file.Close();
                dynamic dynObj = JsonConvert.DeserializeObject(json);
                // The file is rewritten in indented form, so the original layout is not kept. A
                // missing key object throws and is logged, and the file is left untouched.
                dynObj[key][item] = value;
                String output = JsonConvert.SerializeObject(dynObj, Newtonsoft.Json.Formatting.Indented);
                // The reader is closed before this write so the file is not still held open when
                // it is overwritten.
                System.IO.File.WriteAllText(mpathjson, output);
            }
            catch (Exception ex)
            {
                AddContent("writejson--" + ex.Message + "\r\n" + ex.StackTrace);

            }
        }

        /// <summary>
        /// Appends each property name and value as strings to the caller's lists and returns how
        /// many were added. If it fails partway, the lists keep what was added before the error.
        /// </summary>
        public static int getJsonkeycount(String key, System.Collections.ArrayList itemkey, System.Collections.ArrayList itemvalue)
        {

            int count = 0;
            try
            {
                StreamReader file = new StreamReader(mpathjson);
                String json = file.ReadToEnd();
                file.Close();
                dynamic dynObj = JsonConvert.DeserializeObject(json);
                JObject keyObject = dynObj[key];
                foreach (KeyValuePair<String, JToken> pair in keyObject)
                {
                    itemkey.Add(String.Format("{0}", pair.Key));
                    itemvalue.Add(String.Format("{0}", pair.Value));
                    count++;
                }
            }
            catch (Exception ex)
            {
                AddContent("readjson--" + ex.Message + "\r\n" + ex.StackTrace);
            }
            return count;

        }

        /// <summary>
        /// 读取Ini文件形式的配置文件,读取int型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ReadConfigInt(string Section, string KeyName, int value)
        {
            // The Win32 call returns the default when the key is absent. Non-numeric text yields
            // 0, and a leading number is parsed up to the first non-digit.
            return GetPrivateProfileInt(Section, KeyName, value, m_ConfigFilePathName);
        }

        /// <summary>
        /// 存储Ini文件形式的配置文件,存储int型数据
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="data"></param>
        /// <param name="datatype"></param>
        public static void WriteConfigInt(string Section, string KeyName, int data, int datatype)
        {
            string strdata = "";
            // datatype follows the DATA_* constants. DATA_STRING and any other value leave strdata
            // empty, which writes an empty value rather than removing the key. Formats such as x2
            // set only a minimum width, so wider values are not cut; 300 with x2 gives "12c".
            switch (datatype)
            {
                case DATA_DEC:
                    strdata = String.Format("{0}", data); //datatype==0,deciaml string
                    break;
                case DATA_HEX_WORD:
                    strdata = String.Format("{0:x4}", data);
                    break;
                case DATA_HEX_BYTE:
                    strdata = String.Format("{0:x2}", data);
                    break;
                case DATA_HEX_DWORD:
                    strdata = String.Format("{0:x}", data);
                    break;
            }
            WritePrivateProfileString(Section, KeyName, strdata, m_ConfigFilePathName);
        }


        /// <summary>
        /// 读取Ini文件形式bool的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ReadConfigBool(string Section, string KeyName, int value)
        {
            int temp = GetPrivateProfileInt(Section, KeyName, value, m_ConfigFilePathName);
            // Only the stored value 1 counts as true. Any other number, such as 2, reads as false.
            if (temp == 1) return true;
            else return false;
        }

        /// <summary>
        /// 读取Ini文件形式bool的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ReadConfigBool(string Section, string KeyName, bool value)
        {
            return ReadConfigBool(Section, KeyName, value ? 1 : 0);
        }

        /// <summary>
        /// 存储Ini文件形式bool的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="data"></param>
        public static void WriteConfigBool(string Section, string KeyName, bool data)
        {
            string strdata = "";
            if (data == true) strdata = "1";
            else strdata = "0";
            WritePrivateProfileString(Section, KeyName, strdata, m_ConfigFilePathName);
        }



        /// <summary>
        /// 读取Ini文件string形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ReadConfigString(string Section, string KeyName, string value)
        {
            StringBuilder temp = new StringBuilder(255);
            // The buffer holds 255 characters, so longer values come back truncated. The return
            // value of the call is ignored.
            GetPrivateProfileString(Section, KeyName, value, temp, 255, m_ConfigFilePathName);//返回的是字节数
            return temp.ToString();
        }

        /// <summary>
        /// 存储Ini文件string形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="data"></param>
        public static void WriteConfigString(string Section, string KeyName, string strdata)
        {
            WritePrivateProfileString(Section, KeyName, strdata, m_ConfigFilePathName);
        }

        /// <summary>
        /// 读取Ini文件double形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Keyname"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double ReadConfigDouble(string Section, string Keyname, double value)
        {
            // An empty string here stands for "missing" so that the caller's default is returned.
            // A key stored with an empty value also returns the default.
            string strvalue = ReadConfigString(Section, Keyname, "");
            if (strvalue == "")
            {
                return value;
            }
            else
            {
                // double.Parse throws on text that is not a number and uses the current culture,
                // the same culture WriteConfigDouble writes with.
                return double.Parse(strvalue);
            }
        }

        /// <summary>
        /// 存储Ini文件double形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Keyname"></param>
        /// <param name="data"></param>
        /// <param name="precision"></param>
        public static void WriteConfigDouble(string Section, string Keyname, double data, int precision)
        {
            // The value is rounded to the given number of digits, but trailing zeros are not
            // padded. 2.5 with precision 3 is written as "2.5".
            string strdata = String.Format("{0}", Math.Round(data, precision));
            WriteConfigString(Section, Keyname, strdata);
        }


        /// <summary>
        /// 读取Ini文件形式的配置文件,读取int型数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ReadConfigInt_(string rpath, string Section, string KeyName, int value)
        {
            return GetPrivateProfileInt(Section, KeyName, value, rpath);
        }
        /// <summary>
        /// 读取Ini文件string形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ReadConfigString_(string rpath, string Section, string KeyName, string value)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(Section, KeyName, value, temp, 255, rpath);//返回的是字节数
            return temp.ToString();
        }
        /// <summary>
        /// 存储Ini文件string形式的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="data"></param>
        public static void WriteConfigString_(string rpath, string Section, string KeyName, string strdata)
        {
            WritePrivateProfileString(Section, KeyName, strdata, rpath);
        }

        /// <summary>
        /// 读取Ini文件形式bool的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        public static bool ReadConfigBool_(string rpath, string Section, string KeyName, int value)
        {
            int temp =GetPrivateProfileInt(Section, KeyName, value, rpath);
            if(temp == 1) return true;
            else return false;            
        }
        
        /// <summary>
        /// 存储Ini文件形式bool的配置文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="KeyName"></param>
        /// <param name="data"></param>
        public static void WriteConfigBool_(string rpath, string Section, string KeyName, bool data)
        {
            string strdata = "";
            if (data == true) strdata = "1";
            else strdata = "0";
            WritePrivateProfileString(Section, KeyName, strdata, rpath);
        }


        /******************************
        删除配置文件中指定的节内容
        参数：Keyname:节点名称    
        *******************************/
        public static void ClearConfig(string Section)
        {
            // A null string deletes the entire section, including its header.
            WritePrivateProfileSection(Section, null, m_ConfigFilePathName);
        }
        public static void ClearConfig(string Section, string KeyName)
        {
            // A null value deletes just this key.
            WritePrivateProfileString(Section, KeyName, null, m_ConfigFilePathName);
        }


        /******************************
        读取配置文件中指定的节和键
        参数：section:节点名称 testItemList:返回的键值列表  
        *******************************/
        public struct IniSection
        {
            internal string keyname;//键的名字   
            internal string value;  //键的值  
        };

        /// <summary>
        /// Reads a whole INI section into testItemList. The list is appended to and never cleared.
        /// The 2048-byte buffer holds 1024 UTF-16 chars, so the call is given buf.Length / 2 as its
        /// size in characters; a longer section comes back cut short.
        /// </summary>
        public static void ReadSection(string Section, ref List<IniSection> testItemList)
        {
            byte[] buf = new Byte[2048];
            /***转化为Unicode的目的是用来将键跟值分割开来的。***/
            GetPrivateProfileSection(Section, buf, buf.Length / 2, m_ConfigFilePathName);
            // The API returns "key=value" entries separated by single nulls and ended by a double
            // null. Decoding as Unicode, trimming the trailing nulls and splitting on '\0' yields
            // one entry per key. With the all-zero remainder trimmed, an empty section gives one
            // empty string, which is skipped below.
            String[] keyvaluelist = Encoding.Unicode.GetString(buf).Trim('\0').Split('\0');
            IniSection sc;
            // One struct is reused for every entry. Add stores a copy of the struct each time, so
            // later assignments do not change entries already in the list.
            sc = new IniSection();
            foreach (String keyvalue in keyvaluelist)
            {
                if (keyvalue != "")
                {
                    // Split at the first '=' only, so a value that itself contains '=' is kept
                    // whole. An entry with no '=' makes index 1 throw.
                    String[] sectionkeyvalue = keyvalue.Split(new char[] { '=' }, 2); //获取键和值的数组  
                    sc.keyname = sectionkeyvalue[0];
                    sc.value = sectionkeyvalue[1];
                    testItemList.Add(sc);
                }
            }
        }


        /// <summary>
        /// 遍历目录清空目录下所有文件与文件夹
        /// </summary>
        /// <param name="srcPath">目录地址</param>
        /// <param name="adel">true删除整个目录, false只清空目录内容</param>
        /// <returns>true</returns>
        public static bool DeleteDirectory(string srcPath, bool adel)
        {
            // Returns false only when the folder does not exist. Every other path returns true or
            // throws.
            if (!Directory.Exists(srcPath))
            {
                return false;
            }

            DirectoryInfo fileInfo = new DirectoryInfo(srcPath);
            if (adel == true)
            {
                // Deletes the folder and everything in it, recursively.
                fileInfo.Delete(true);
            }
            else
            {
                try
                {
                    // Deletes the contents but keeps the folder itself. The first failure
                    // propagates and leaves the remaining entries in place.
                    FileSystemInfo[] fileinfo = fileInfo.GetFileSystemInfos();
                    foreach (FileSystemInfo i in fileinfo)
                    {
                        if (i is DirectoryInfo)
                        {
                            DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                            subdir.Delete(true);
                        }
                        else
                        {
                            File.Delete(i.FullName);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return true;
        }


        private static string mpath = "";//configure xml file
        private static string mpathjson = "";//configure json file

        private static string logFile = FpSensorTest.CurrentPath + "testloginfo.log";//error info log file
        /// <summary> 
        /// add content 
        /// </summary> 
        /// <param name="content">content</param> 
        public static void AddContent(string content)
        {
            // Appends one line per call, with a "\n"-only line ending. The file is created first
            // if it is missing. The exists-then-create sequence is not synchronized, so concurrent
            // callers can race.
            string timeContent = DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "-----" + content + "\n";
            if (File.Exists(logFile))
            {
                StreamWriter sw = new StreamWriter(logFile, true);
                sw.Write(timeContent);
                sw.Close();
            }else{
				File.Create(logFile).Dispose();//创建
				 StreamWriter sw = new StreamWriter(logFile, true);
                sw.Write(timeContent);
                sw.Close();
			}
        }
        public static void AddContent(String filename,string content)
        {
            string timeContent = DateTime.Now.ToString("yyyyMMdd---HH:mm:ss");
            string totalname = FpSensorTest.CurrentPath + filename;
            // Opened with append set to false, so each call overwrites the named file with a
            // timestamp line followed by the content.
            StreamWriter sw = new StreamWriter(totalname, false);
                sw.WriteLine(timeContent);
                sw.WriteLine(content);
                sw.Close();
        }
       


 }

}
