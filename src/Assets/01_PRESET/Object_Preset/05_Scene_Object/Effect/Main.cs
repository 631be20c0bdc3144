/*
 * Animates rain visuals on the partial Main behaviour: two scrolling rain layers with occasional
 * falling streak effects, a round-robin pool of frame-animated raindrop sprites, and a pool of
 * generic effect slots. Rain and raindrop each have an Init that parents the root under a scene
 * object and resets state, a per-frame Update gated by an IsActive flag, and a Disadbled that
 * clears that flag and hides objects. Motion is scaled by bg_Time_Scale. The Slot_Init methods
 * allocate the per-slot arrays, so they must run before the Init that writes into them.
 */
using UnityEngine;

public partial class Main : MyBehaviour
{
	#region -> Rain Function <-

	/// <summary>
	/// Only the first Number sprites are shown. Index 0 and 1 get their own stretch scale and
	/// alpha, and any higher index is shown with no scale or alpha change. rain_IsActive is not set
	/// here, so Rain_Update does nothing until it is set.
	/// </summary>
	public void Rain_Init(GameObject Scene, float Scale, float Alpha, int Number)
	{
		this.rain_Obj.SetActive(true);
		this.rain_Obj.transform.parent = Scene.transform;
		this.rain_Obj.transform.localPosition = Vector3.zero;
		// Set > Propertie
		this.rain_Number = Number;
		this.rain_Scale = Scale;
		this.rain_Alpha = Alpha;
		// Sprite
		for(int j=0;j<this.rain_Obj_Sprite.Length;j++)
		{
			if(j < this.rain_Number)
			{
				this.rain_Obj_Sprite[j].SetActive(true);
				this.rain_Obj_Sprite[j].transform.localPosition = Vector3.zero;
				// Scale
				if(j == 0)
				{
					ScaleSet(this.rain_Obj_Sprite[j], this.rain_Scale * this.rain_StretchScale_A);
					this.rain_Sprite[j].alpha = this.rain_Alpha;
				}
				else if(j == 1)
				{
					ScaleSet(this.rain_Obj_Sprite[j], this.rain_Scale * this.rain_StretchScale_B);
					this.rain_Sprite[j].alpha = this.rain_Alpha * this.rain_Alpha_Rate_B;
				}
				// Refresh
				this.rain_Sprite[j].enabled = false;
				// Toggling enabled off and on makes the sprite pick up the new alpha and scale at
				// once.
				this.rain_Sprite[j].enabled = true;
			}
			else
			{
				this.rain_Obj_Sprite[j].SetActive(false);
			}
		}
		// The flag array is reallocated on every init, so any streak still falling is forgotten
		// and its object is hidden in the loop below.
		this.rain_Effect_Is_Active = new bool[this.rain_Obj_Effect.Length];
		this.rain_Effect_Timer = 0;
		this.rain_Effect_Time = Random.Range(this.rain_Effect_Time_Min, this.rain_Effect_Time_Max);
		for(int l=0;l<this.rain_Obj_Effect.Length;l++)
		{
			this.rain_Effect_Is_Active[l] = false;
			this.rain_Obj_Effect[l].SetActive(false);
		}
	}

	public void Rain_Update()
	{
		if(this.rain_IsActive == true)
		{
			for(int j=0;j<this.rain_Obj_Sprite.Length;j++)
			{
				if(j < this.rain_Number)
				{
					if(j == 0)
					{
						// Speed is multiplied by the sprite's X scale, so a larger layer scrolls
						// proportionally faster and wraps at a proportionally larger distance.
						PosAddY(this.rain_Obj_Sprite[j], MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_Speed.PSS().TiMe() * this.bg_Time_Scale * -1);
						// Wrapping by exactly the refresh distance gives a seamless loop. For
						// example, with scale X 2 and rain_RefreshDistance 5, the layer is moved
						// up by 10 once its Y reaches -10.
						if(MyExtension.PosY(this.rain_Obj_Sprite[j]) <= MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_RefreshDistance * -1)
						{
							PosAddY(this.rain_Obj_Sprite[j], MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_RefreshDistance);
						}
					}
					else if(j == 1)
					{
						PosAddY(this.rain_Obj_Sprite[j], MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_Speed_Rate_B * this.rain_Speed.PSS().TiMe() * this.bg_Time_Scale * -1);
						// Layer 1 moves at rain_Speed_Rate_B times the base speed and wraps over
						// twice the distance of layer 0.
						if(MyExtension.PosY(this.rain_Obj_Sprite[j]) <= MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_RefreshDistance * 2 * -1)
						{
							PosAddY(this.rain_Obj_Sprite[j], MyExtension.ScaleX(this.rain_Obj_Sprite[j]) * this.rain_RefreshDistance * 2);
						}
					}
				}
			}

			// The spawn timer uses plain Time.deltaTime, while the movement above is scaled by
			// bg_Time_Scale.
			this.rain_Effect_Timer += Time.deltaTime;
			if(this.rain_Effect_Timer >= this.rain_Effect_Time)
			{
				this.rain_Effect_Timer = 0;
				this.rain_Effect_Time = Random.Range(this.rain_Effect_Time_Min, this.rain_Effect_Time_Max);

				Rain_Effect_Activate();
			}
			for(int i=0;i<this.rain_Obj_Effect.Length;i++)
			{
				if(this.rain_Effect_Is_Active[i])
				{
					PosAddY(this.rain_Obj_Effect[i], this.rain_Effect_Speed.PSS().TiMe() * this.bg_Time_Scale * -1);
					// Streaks start at +rain_Effect_Pos_Y_Offset and are freed once they fall to
					// the mirrored -offset.
					if(MyExtension.PosY(this.rain_Obj_Effect[i]) <= this.rain_Effect_Pos_Y_Offset.PSS() * -1)
					{
						this.rain_Effect_Is_Active[i] = false;
						this.rain_Obj_Effect[i].SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Takes the first free streak slot and stops there. If every slot is busy, nothing spawns on
	/// this tick.
	/// </summary>
	private void Rain_Effect_Activate()
	{
		for(int i=0;i<this.rain_Obj_Effect.Length;i++)
		{
			if(this.rain_Effect_Is_Active[i] == false)
			{
				this.rain_Obj_Effect[i].SetActive(true);
				// X is picked uniformly within ±offset, so streaks appear anywhere across the span
				// centred on the rain root.
				PosSet(this.rain_Obj_Effect[i], Random.Range(this.rain_Effect_Pos_X_Offset.PSS() * -1, this.rain_Effect_Pos_X_Offset.PSS()), this.rain_Effect_Pos_Y_Offset.PSS());
				this.rain_Effect[i].alpha = this.rain_Alpha * this.rain_Alpha_Rate_C;
				this.rain_Effect_Is_Active[i] = true;
				break;
			}
		}
	}

	/// <summary>
	/// Only the flag and the root are changed. Sprite and streak state stay as they were until the
	/// next Rain_Init.
	/// </summary>
	public void Rain_Disadbled()
	{
		this.rain_IsActive = false;
		this.rain_Obj.SetActive(false);
	}

	#endregion -> Rain Function <-

	#region -> Raindrop Function <-

	private void Raindrop_Slot_Init()
	{
		this.raindrop_Step = new int[this.raindrop_Obj_Sprite.Length];
		this.raindrop_Sprite_Step = new int[this.raindrop_Obj_Sprite.Length];
		this.raindrop_Sprite_Timer = new float[this.raindrop_Obj_Sprite.Length];
	}

	public void Raindrop_Init(GameObject Scene, float Time_Interval, float Pos_X_Margin, float Pos_Y_Min, float Pos_Y_Max, float Scale, float Alpha_1, float Alpha_2)
	{
		this.raindrop_Obj.SetActive(true);
		this.raindrop_Obj.transform.parent = Scene.transform;
		this.raindrop_Obj.transform.localPosition = Vector3.zero;
		// Starting at -1 makes the first spawn use slot 0.
		this.raindrop_Order = -1;
		this.raindrop_Timer = 0;
		this.raindrop_Time_Interval = Time_Interval;
		this.raindrop_Obj.SetActive(true);
		for(int i=0;i<this.raindrop_Obj_Sprite.Length;i++)
		{
			this.raindrop_Step[i] = 0;
			this.raindrop_Obj_Sprite[i].SetActive(false);
		}
		this.raindrop_Pos_X_Margin = Pos_X_Margin;
		this.raindrop_Pos_Y_Min = Pos_Y_Min;
		this.raindrop_Pos_Y_Max = Pos_Y_Max;
		this.raindrop_Scale = Scale;
		this.raindrop_Alpha_1 = Alpha_1;
		this.raindrop_Alpha_2 = Alpha_2;
	}

	public void Raindrop_Update()
	{
		if(this.raindrop_IsActive)
		{
			this.raindrop_Timer += Time.deltaTime * this.bg_Time_Scale;
			if(this.raindrop_Timer >= this.raindrop_Time_Interval)
			{
				// Subtracting the interval keeps the leftover time. However, only one raindrop
				// spawns per frame even if the timer has passed several intervals.
				this.raindrop_Timer -= this.raindrop_Time_Interval;
				// Slots are reused in cycle order. For a length of 3 the order is -1→0→1→2→0. A
				// slot still animating is restarted from frame 1.
				if(this.raindrop_Order < this.raindrop_Obj_Sprite.Length - 1)
				{
					this.raindrop_Order++;
				}
				else
				{
					this.raindrop_Order = 0;
				}
				Raindrop_Activate(this.raindrop_Order);
			}

			for(int i=0;i<this.raindrop_Obj_Sprite.Length;i++)
			{
				// (1) Reset
				if(this.raindrop_Step[i] == 1)
				{
					this.raindrop_Sprite_Timer[i] += Time.deltaTime * this.bg_Time_Scale;
					// Frames run from 1 to raindrop_Sprite_Step_Max, one every
					// raindrop_Sprite_Time. For example, with a max of 3 and a time of 0.1, frames
					// change at 0.1 and 0.2, and the sprite is hidden at 0.3.
					if(this.raindrop_Sprite_Timer[i] >= this.raindrop_Sprite_Time)
					{
						// [InProcess]
						if(this.raindrop_Sprite_Step[i] < this.raindrop_Sprite_Step_Max)
						{
							this.raindrop_Sprite_Timer[i] -= this.raindrop_Sprite_Time;
							this.raindrop_Sprite_Step[i] += 1;
							SpriteRefresh(ref this.raindrop_Sprite[i], this.raindrop_SpriteName, this.raindrop_Sprite_Step[i]);
						}
						// [Outcome]
						else
						{
							this.raindrop_Step[i] = 0;
							this.raindrop_Obj_Sprite[i].SetActive(false);
						}
					}
				}
			}
		}
	}

	private void Raindrop_Activate(int RaindropId)
	{
		this.raindrop_Step[RaindropId] = 1;

		this.raindrop_Sprite_Step[RaindropId] = 1;
		this.raindrop_Sprite_Timer[RaindropId] = 0;
		this.raindrop_Obj_Sprite[RaindropId].SetActive(true);
		// Position
		PosSet(this.raindrop_Obj_Sprite[RaindropId], MyExtension.PosX(this.camera_Obj_Object_pivot) + Random.Range(this.raindrop_Pos_X_Margin * -1, this.raindrop_Pos_X_Margin + 1f).PSS(), Random.Range(this.raindrop_Pos_Y_Min, this.raindrop_Pos_Y_Max + 1f).PSS());
		// Scale
		ScaleSet(this.raindrop_Obj_Sprite[RaindropId], this.raindrop_Scale);
		// Sprite
		SpriteRefresh(ref this.raindrop_Sprite[RaindropId], this.raindrop_SpriteName, this.raindrop_Sprite_Step[RaindropId]);
		// The int overload of Random.Range excludes its maximum, so this gives 0 or 1, picking
		// either alpha with equal chance.
		int rand = Random.Range(0,2);
		if(rand == 0)
		{
			this.raindrop_Sprite[RaindropId].alpha = this.raindrop_Alpha_1;
		}
		else
		{
			this.raindrop_Sprite[RaindropId].alpha = this.raindrop_Alpha_2;
		}
	}

	/// <summary>
	/// Sprites are hidden but raindrop_Step is not cleared, and the raindrop root object stays
	/// active.
	/// </summary>
	public void Raindrop_Disadbled()
	{
		this.raindrop_IsActive = false;
		for(int i=0;i<this.raindrop_Obj_Sprite.Length;i++)
		{
			this.raindrop_Obj_Sprite[i].SetActive(false);
		}
	}
	
	#endregion -> Raindrop Function <-

	#region -> Effect Function <-

	private void Effect_Slot_Init()
	{
		// Every per-effect array is sized to effect_Obj.Length, so any index valid for effect_Obj
		// is valid for them all.
		this.effect_IsActive = new bool[this.effect_Obj.Length];
		this.effect_State = new int[this.effect_Obj.Length];
		this.effect_Step = new int[this.effect_Obj.Length];
		this.effect_Timer = new float[this.effect_Obj.Length];
		this.effect_Speed_X = new float[this.effect_Obj.Length];
		this.effect_Speed_Y = new float[this.effect_Obj.Length];
		this.effect_Speed_Y_Accelerate = new float[this.effect_Obj.Length];
		this.effect_Angle = new float[this.effect_Obj.Length];
		this.effect_Time_Animation = new float[this.effect_Obj.Length];
		this.effect_Pos_X_Start = new float[this.effect_Obj.Length];
		this.effect_Pos_X_Target = new float[this.effect_Obj.Length];
		this.effect_Anim_Pos_X = new AnimationCurve[this.effect_Obj.Length];
		this.effect_Pos_Y_Start = new float[this.effect_Obj.Length];
		this.effect_Pos_Y_Target = new float[this.effect_Obj.Length];
		this.effect_Anim_Pos_Y = new AnimationCurve[this.effect_Obj.Length];
		this.effect_Scale = new float[this.effect_Obj.Length];
		this.effect_Scale_Start = new float[this.effect_Obj.Length];
		this.effect_Scale_Target = new float[this.effect_Obj.Length];
		this.effect_Anim_Scale = new AnimationCurve[this.effect_Obj.Length];
		this.effect_Alpha = new float[this.effect_Obj.Length];
		this.effect_Alpha_Timer = new float[this.effect_Obj.Length];
		this.effect_Alpha_Time = new float[this.effect_Obj.Length];
		this.effect_Alpha_Speed = new float[this.effect_Obj.Length];
	}

	public void Effect_Init()
	{
		for(int i=0;i<this.effect_Obj.Length;i++)
		{
			// Each effect object is moved back under the pool object and marked free.
			this.effect_Obj[i].transform.parent = this.effect_Obj_Pool.transform;
			this.effect_Obj[i].SetActive(false);
			this.effect_IsActive[i] = false;
		}
	}

	#endregion -> Effect Function <-
}
