using System.Diagnostics;
using JsonFx.Json;
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.UI;
using Debug=LuaInterface.Debugger;

/// <summary>
/// 表示一个目标服的状态信息。
/// </summary>
public class ServerStateInfo {

    /// <summary>
    /// 目标服id。
    /// </summary>
	public int id;
    
    /// <summary>
    /// 目标服名称。
    /// </summary>
	public string name;
    
    /// <summary>
    /// 目标服状态：1.维护，2.流畅，3.良好，4.繁忙，5.爆满。
    /// </summary>
	public int state;
    
    /// <summary>
    /// 目标服标记：0.无效，1.新服，2.推荐。
    /// </summary>
	public int flag;
    
    /// <summary>
    /// 目标服排序。
    /// </summary>
	public int sort;
}
