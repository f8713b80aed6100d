/*
 * Creates one instance of every type in the executing assembly whose immediate base class is
 * DeviceBase, through Activator.CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices
{
    public class Devices
    {
        public static List<DeviceBase> GetSupportedDevices()
        {
            List<DeviceBase> instances = new List<DeviceBase>();
            Assembly assem =  System.Reflection.Assembly.GetExecutingAssembly();
            Type[] types = assem.GetTypes();
            foreach (Type t in types)
            {
                try
                {
                    // Types deeper in the hierarchy do not match. Types that fail to construct,
                    // such as abstract ones, are dropped by the empty catch.
                    if (t.BaseType != typeof(DeviceBase)) { continue; }
                    DeviceBase instance = (DeviceBase)Activator.CreateInstance(t);
                    instances.Add(instance);
                }
                catch { }
            }
            return instances;
        }
    }
}
