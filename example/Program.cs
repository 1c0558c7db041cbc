// Does the engine's part and no more: hands the act package in, creates Review, starts it and presses its buttons.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

Act.ActData.Load(File.ReadAllText(args[0]));
Review review = new Review();
typeof(Review).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(review, null);
foreach(string button in args[1..]){
	typeof(Review).GetMethod("Pre" + button).Invoke(review, null);
	Console.WriteLine("ReviewFin " + PlayerPrefs.GetInt("ReviewFin") + " IsExclusion " + AdInterstitial.IsExclusion);
}
