/// <summary>
/// The base of every input scheme. A control that a scheme does not have answers false.
/// </summary>
public abstract class RDInputType
{
	/// <summary>
	/// The main button in its three states, with Restart and Quit, are the only queries every
	/// scheme must implement.
	/// </summary>
	public abstract bool IsDown();

	public abstract bool WentDown();

	public abstract bool WentUp();

	public abstract bool Restart();

	public abstract bool Quit();

	/// <summary>
	/// Cancel and all twelve direction queries default to false, so a scheme overrides only the
	/// ones it has.
	/// </summary>
	public virtual bool Cancel()
	{
		return false;
	}

	public virtual bool LeftDirectionWentDown()
	{
		return false;
	}

	public virtual bool LeftDirectionIsDown()
	{
		return false;
	}

	public virtual bool LeftDirectionWentUp()
	{
		return false;
	}

	public virtual bool RightDirectionWentDown()
	{
		return false;
	}

	public virtual bool RightDirectionIsDown()
	{
		return false;
	}

	public virtual bool RightDirectionWentUp()
	{
		return false;
	}

	public virtual bool UpDirectionWentDown()
	{
		return false;
	}

	public virtual bool UpDirectionIsDown()
	{
		return false;
	}

	public virtual bool UpDirectionWentUp()
	{
		return false;
	}

	public virtual bool DownDirectionWentDown()
	{
		return false;
	}

	public virtual bool DownDirectionIsDown()
	{
		return false;
	}

	public virtual bool DownDirectionWentUp()
	{
		return false;
	}

	/// <summary>
	/// Does nothing by default. Program calls it once per frame on each scheme before querying it.
	/// </summary>
	public virtual void Update()
	{
	}

	protected int schemeIndex;
}
