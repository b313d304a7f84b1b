// Plays the tank level through the real scripts: this program takes the scene's part, creating
// the level's objects, adding the components, setting their fields as the scene would and
// running the stand-in engine's loop. What it prints is the level's timeline.
using UnityEngine;
using UnityEngine.UI;

static GameObject Off(string name)
{
	var go = new GameObject(name);
	go.SetActive(false);
	return go;
}

// The intro and the battle it brings on at 14 s.
new GameObject("TankIntro").AddComponent<Animation>();
var playerTank = Off("PlayerTank");
playerTank.tag = "Player";
var tankBody = playerTank.AddComponent<UnityEngine.Collider>();
var controls = Off("GameController");
var tankController = controls.AddComponent<TankController>();
tankController.CameraDefault = Off("CameraDefault");
tankController.CameraBack = Off("CameraBack");
var intro = Off("Intro").AddComponent<AnimasyonTank>();
intro.targetName = "TankIntro";
intro.animasyonName = "TankIntroFly";
intro.logoFlag = Off("LogoFlag");
intro.logoWarTank = Off("LogoWarTank");
intro.PlayerTank = playerTank;
intro.GameController = controls;
intro.Enemy01 = Off("Enemy01");
intro.Enemy02 = Off("Enemy02");
intro.Enemy03 = Off("Enemy03");
intro.Enemy04 = Off("Enemy04");
intro.Enemy05 = Off("Enemy05");

// The flag zone and its meter; a blue flag brings on the enemy wave.
var capture = new GameObject("FlagController").AddComponent<TankCaptureController>();
capture.Bayrak = new GameObject("Flag");
capture.Bayrak.AddComponent<Renderer>();
capture.mySound = Off("CaptureSound");
capture.WhiteFlag = Off("WhiteFlag");
capture.RedFlag = Off("RedFlag");
capture.BlueFlag = Off("BlueFlag");
capture.EnemyCaptured = Off("EnemyCaptured");
var zone = new GameObject("FlagZone").AddComponent<TankFlag>();
zone.FindObject = "FlagController";

// The countdown that the wave starts; blue holding the flag at zero wins the level.
var battleMusic = new GameObject("BattleMusic");
var waveMusic = Off("WaveMusic");
var timer = Off("Timer").AddComponent<TimerTank>();
timer.timerLabel = new GameObject("TimerLabel").AddComponent<Text>();
timer.time = 60;
timer.FindObject = "FlagController";
timer.Complete = Off("Complete");
timer.Failed = Off("Failed");
timer.Player = playerTank;
timer.oldMusic = waveMusic;
timer.failedCamera = Off("FailedCamera");
timer.TankCanvas = new GameObject("TankCanvas");
timer.TimeEkleText = Off("TimeEkleText");

var wave = Off("EnemyWave").AddComponent<EnemyTankWave>();
capture.nextFlag = wave.gameObject;
wave.MusicNew = waveMusic;
wave.MusicOld = battleMusic;
wave.Enemy02 = Off("WaveEnemy02");
wave.Enemy03 = Off("WaveEnemy03");
wave.Mission = Off("Mission");
wave.FriendsText = Off("FriendsText");
wave.Timer = timer.gameObject;
wave.oldEnemy01 = intro.Enemy01;
wave.oldEnemy02 = intro.Enemy02;
wave.oldEnemy03 = intro.Enemy03;
wave.oldEnemy04 = intro.Enemy04;
wave.oldEnemy05 = intro.Enemy05;

// Respawn and the last chance.
var respawn = new GameObject("Respawn");
respawn.AddComponent<TankRespawnDefault>();
var chance = respawn.AddComponent<TankRespawnController>();
chance.RespawnButton = Off("RespawnButton");
chance.lastChance = Off("LastChance");

intro.gameObject.SetActive(true);
PlayerLoop.Run(15);
Debug.Log("The player's tank drives into the flag zone");
zone.gameObject.SendMessage("OnTriggerEnter", tankBody);
PlayerLoop.Run(6);
Debug.Log("The player's tank leaves the flag zone");
zone.gameObject.SendMessage("OnTriggerExit", tankBody);
PlayerLoop.Run(30);
Debug.Log("The tank is hit");
PlayerPrefs.SetInt("tankvalue", 1);
PlayerLoop.Run(100);
