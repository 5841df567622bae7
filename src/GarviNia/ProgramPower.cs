using System;

namespace GarviNia
{
    /// <summary>
    /// Value type: a field such as ch1SetValue is changed in place through the field, but changing
    /// a local copy of it changes only the copy.
    /// </summary>
    public struct powerValue
    {
        public float maxV
        {
            set{ maxv = value; }//可以修改电压最大值
            get{ return maxv; }//可以读取电压最大值
        }
        public float maxI
        {
            set{ maxi = value; }//可以修改电流最大值
            get{ return maxi; } //可以读取电流最大值
        }
        public float V
        {
            // A value above maxv is discarded and v keeps its old value: with maxv 32, setting 40
            // leaves V unchanged, while setting 12 stores 12.
            set{ if (value <= maxv) v = value; }//V自动根据maxv进行限幅
            get{ return v; }
        }
        public float I
        {
            set{ if (value <= maxi) i = value; }//I自动根据maxi进行限幅
            get{ return i; }
        }
        float v, i;
        float maxv, maxi;
        /// <summary>
        /// Sets the maxima to 32 V and 3 A and stores voltage and current without checking them
        /// against those maxima.
        /// </summary>
        public powerValue(float voltage,float current)
        {
            maxi = 3.0f;
            maxv = 32.0f;
            v = voltage;
            i = current;
        }
        public powerValue(float maxVoltage,float maxCurrent,float voltage,float current)
        {
            maxv = maxVoltage;
            maxi = maxCurrent;
            v = voltage;
            i = current;
        }

    };
    public class ProgramPower
    {
        public string model;
        public string software;
        public WorkState workState;
        public ProgramList programList;
        public PowerRegister powerRegister;

        public powerValue ch1OutputValue;
        public powerValue ch2OutputValue;
        public powerValue ch3OutputValue;

        public powerValue ch1SetValue;
        public powerValue ch2SetValue;
        public powerValue ch3SetValue;

        public powerValue ch1MaxValue;
        public powerValue ch2MaxValue;
        public powerValue ch3MaxValue;

        public bool ch1OnOff;
        public bool ch2OnOff;
        public bool ch3OnOff;
        public byte powerAddr;
        public Language language;
        public byte overElectricity;
        public byte warningEN;
        public byte warning;
        public Join joinMode;
        public byte command;
        /// <summary>
        /// This initializer runs before either constructor body, so powerControl starts at 0x01
        /// whichever constructor is used.
        /// </summary>
        public byte powerControl = 0x01;

        public ProgramPower(int addr)
        {
            // Keeps only the low eight bits: an addr of 300 becomes 44.
            powerAddr = (byte)addr;
            ch1MaxValue = new powerValue (32,3);
            ch1OnOff = false;
            ch1OutputValue = new powerValue(0,0);
            ch1SetValue = new powerValue(32, 3,0,0);
            ch2MaxValue = new powerValue(32, 3);
            ch2OnOff = false;
            ch2OutputValue = new powerValue(0, 0);
            ch2SetValue = new powerValue(32, 3, 0, 0);
            ch3MaxValue = new powerValue(6,3);
            ch3OnOff = false;
            ch3OutputValue = new powerValue(0, 0);
            ch3SetValue = new powerValue(6, 3, 0, 0);
            command = 32;
            joinMode = Join.zhengchang;
            language = Language.简体中文;
            overElectricity = 0;
            powerRegister = new PowerRegister();
            programList = new ProgramList();
            model = "PPS3203";
            software = "V1.0";
            workState = WorkState.CriterionOutput;
        }
        /// <summary>
        /// Loads the same defaults as the other constructor, except powerAddr, which stays at 0.
        /// </summary>
        public ProgramPower()
        {
            ch1MaxValue = new powerValue(32, 3);
            ch1OnOff = false;
            ch1OutputValue = new powerValue(0, 0);
            ch1SetValue = new powerValue(32, 3, 0, 0);
            ch2MaxValue = new powerValue(32, 3);
            ch2OnOff = false;
            ch2OutputValue = new powerValue(0, 0);
            ch2SetValue = new powerValue(32, 3, 0, 0);
            ch3MaxValue = new powerValue(6, 3);
            ch3OnOff = false;
            ch3OutputValue = new powerValue(0, 0);
            ch3SetValue = new powerValue(6, 3, 0, 0);
            command = 32;
            joinMode = Join.zhengchang;
            language = Language.简体中文;
            overElectricity = 0;
            powerRegister = new PowerRegister();
            programList = new ProgramList();
            model = "PPS3203";
            software = "V1.0";
            workState = WorkState.CriterionOutput;
        }
    }
    public class ProgramList
    {
        public ProgramList()
        {

        }
    }
    public class PowerRegister
    {
        public string fileFolder;
        public string fileName = "PPS3203Register.txt";
        public PowerRegister()
        {
            // Resolves the user's personal folder when the object is built, and fileName is stored
            // apart from it.
            fileFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);//初始化保存文件的文件夹
        }
    }
}
