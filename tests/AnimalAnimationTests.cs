/*
 * Checks the tap animation through the Animator's Clicked flag. With idleStart at its default,
 * Clicked stays false after Start, turns true on OnMouseDown and false again after PleaseStopIt.
 * With idleStart set false by reflection before Start, Start alone turns it true.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class AnimalAnimationTests
{
	[Fact]
	public void StartTapAndStopDriveClicked()
	{
		GameObject animal = new GameObject();
		Animator animator = animal.AddComponent<Animator>();
		animal.AddComponent<AnimalAnimation>();
		animal.SendMessage("Start");
		Assert.False(animator.GetBool("Clicked"));
		animal.SendMessage("OnMouseDown");
		Assert.True(animator.GetBool("Clicked"));
		animal.GetComponent<AnimalAnimation>().PleaseStopIt();
		Assert.False(animator.GetBool("Clicked"));

		GameObject idleAnimal = new GameObject();
		Animator idleAnimator = idleAnimal.AddComponent<Animator>();
		AnimalAnimation idle = idleAnimal.AddComponent<AnimalAnimation>();
		typeof(AnimalAnimation).GetField("idleStart", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(idle, false);
		idleAnimal.SendMessage("Start");
		Assert.True(idleAnimator.GetBool("Clicked"));
	}
}
