/*
 * Holds one level's parameters as parallel lists of color names, scales, horizontal velocities and
 * time deltas, which the getters return as the same list objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelModel 
{
	List<string> colors;
	List<float> scales, velocityX, deltaTime;

	/// <summary>
	/// This form wraps the single velocity in a one-element list and leaves deltaTime null.
	/// </summary>
	public LevelModel(List<string> colors, List<float> scales, float velocityX){
		this.colors = colors;
		this.scales = scales;
		this.velocityX = new List<float> { velocityX };
	}

	public LevelModel(List<string> colors, List<float> scales, List<float> velocityX, List<float> deltaTime){
		this.colors = colors;
		this.scales = scales;
		this.velocityX = velocityX;
		this.deltaTime = deltaTime;
	}

	public List<string> GetColors(){ return colors; }

	public List<float> GetScales(){ return scales; } 

	public List<float> GetVelocityX(){ return velocityX; }

	public List<float> GetDeltaTime(){ return deltaTime;} 
}
