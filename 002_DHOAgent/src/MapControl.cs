/*
 * Shows the sea chart from a bitmap stored at 1/mapScale of navigation coordinates, padded on the
 * right with a copy of its left edge. Any navigation point maps to screen as zoom * (navi -
 * pointTopLeft) / 100, where zoom = mapZoom / mapScale. Because the world wraps sideways, every
 * conversion shifts by NaviWidth when a point or segment lies across the right-hand seam. Routes
 * are drawn into the bitmap itself under a lock that painting also takes, while users, memos,
 * tasks and the own ship are overlaid on each paint. LandControl is a simpler zoomable,
 * non-wrapping viewer for single land images.
 */
using DHOAgent.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DHOAgent
{
	/// <summary>
	/// MapControl 지형과 이동경로를 보여준다. 
	/// MapService와의 연계는 느슨해서 MapService를 수정한다고 해도 
	/// 이쪽에서는 달라지는 것이 없다.
	/// 지도 로딩 : 프로그램 시작시
	///          또는 set map preview/seaN
	/// 지도의 중심을 가르키고 있는 좌표
	///          GetCenterPoint
	/// 지도의 중심을 내 현재 위치로 이동
	///          ViewMyLocation
	/// 지도의 확대/축소 배율
	///          mapZoom
	/// 지도의 최대 X,Y 좌표값
	///          MapService.NaviWidth, MapService.NaviHeight
	/// 이동 경로 그리기 
	/// </summary>
	public class MapControl : UserControl
	{
		/// <summary>
		/// Steps for ZoomIn and ZoomOut, as percentages where 100 shows one bitmap pixel per screen
		/// pixel.
		/// </summary>
		static private int[] _availableZoom = [25, 50, 75, 100, 125, 150, 200];
		/// <summary>
		/// Arrow triangle pointing along +X around the origin; DrawPointer translates and rotates
		/// it, so angle 0 points right.
		/// </summary>
		static private readonly Point[] _pointer = [new Point(5, 0), new Point(-4, 3), new Point(-4, -3)];

		public int mapZoom = 100;
		/// <summary>
		/// Navigation units per bitmap pixel; GetValidPoint snaps the view origin to its multiples.
		/// </summary>
		public int mapScale = 4;
		public int padding = 32; // 가로로 첨가할 넓이, 지도 파일이 가로로 다 연결되지 않았을 때 긴 선의 노드를 보여주기 위해
		internal AgentContext context = AgentContext.Instance;
		private string mapPostFix;
		internal Bitmap map;
		/// <summary>
		/// Navigation coordinate of the view's top-left corner; GetValidPoint keeps X in [0,
		/// NaviWidth) and both values multiples of mapScale.
		/// </summary>
		public Point pointTopLeft;
		public Point lineFrom;  // Empty면 내 위치에서 그린다.
		/// <summary>
		/// Screen pixels per 100 navigation units, set by ResetMatrix.
		/// </summary>
		public int zoom;
		public int zoomIndex;
		public bool myLocationAlways;
		public bool markNodes;   // true: 각 교차점에 마크를 표시
		public int markedTime;  // 마지막으로 표시한 교차점의 경로길이
		public int markedCount; // 검색한 교차점의 노드개수
		public int windState = 0; // 0 : 없음, 1 : WindA, 2 : WindB
		public Size mapSize;    // 실제 지도 크기
		public string modeString;
		private Matrix matrixNone = new();
		/// <summary>
		/// Visible navigation extent, rounded down to a multiple of mapScale; e.g. an 800-pixel
		/// wide control at zoom 25 gives 3200.
		/// </summary>
		private int viewWidth;
		private int viewHeight;
		public UserLocation sharedLocation;
		internal List<MapMemo> memoList;
		private System.ComponentModel.IContainer components = null;

		public MapControl()
		{
			InitializeComponent();

			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, false);

			// Starts zoomIndex at mapZoom's entry; if mapZoom is not in the table the loop ends
			// with i equal to the length and the last step is used.
			int i;
			for (i = 0; i < _availableZoom.Length; i++)
			{
				if (_availableZoom[i] == mapZoom)
				{
					zoomIndex = i;
					break;
				}
			}
			if (i == _availableZoom.Length)
			{
				zoomIndex = i - 1;
			}
		}

		private void MapControl_Load(object sender, EventArgs e)
		{
			// An empty postfix loads the plain map file; ResetMatrix runs here and on each size
			// change because the view extent depends on Width and Height.
			ResetMap("");
			ResetMatrix();
			context.mapService?.AddControl(this);
		}

		public bool Inited()
		{
			return map != null;
		}

		/// <summary>
		/// 주의 : 메시지 펌핑이 일어난다. AgentService.Logout 
		/// </summary>
		public bool ResetMap(string mapPostFix)
		{
			// A null postfix reloads the last stored one; any other value, an empty string
			// included, replaces it.
			if (mapPostFix != null)
			{
				this.mapPostFix = mapPostFix;
			}
			else
			{
				mapPostFix = this.mapPostFix;
			}

			string file = "map" + mapPostFix;
			Bitmap image;
			// Tries a PNG first and falls back to JPEG; if neither loads it returns false and the
			// current map stays.
			try
			{
				image = new Bitmap(AgentApplication.GetMapFileName(file, "png"));	
			}
			catch (Exception e)
			{
				Logger.Ignore(e);
				try
				{
					image = new Bitmap(AgentApplication.GetMapFileName(file, "jpg"));
				}
				catch (Exception ee) // 화일 없음
				{
					Logger.Ignore(ee);
					return false;
				}
			}

			// The new bitmap is padding columns wider than the image, so a view that runs slightly
			// past the right edge can read the wrapped start as one contiguous rectangle.
			Bitmap bitmap = new(image.Width + padding, image.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.DrawImage(
					image,
					new Rectangle(Point.Empty, image.Size),
					new Rectangle(Point.Empty, image.Size),
					GraphicsUnit.Pixel);
				// Copies the image's leftmost padding columns into the new right margin.
				g.DrawImage(
					image,
					new Rectangle(image.Width, 0, padding, image.Height),
					new Rectangle(0, 0, padding, image.Height),
					GraphicsUnit.Pixel);
			}
			mapSize = new Size(image.Width, image.Height);
			image.Dispose();

			Bitmap bitmapOld = map;
			map = bitmap;
			if (bitmapOld != null)
			{
				bitmapOld.Dispose();
			}
			return true;
		}

		/// <summary>
		/// (x,y) 좌표는 지도의 픽셀 단위로 표현된 좌표.
		/// 지도 중앙에 해당하는 좌표를 찾는다.
		/// </summary>
		private Point GetViewPoint(int x, int y)
		{
			// xOver is how far the view runs past the world's right edge; a point with x below it
			// sits in the wrapped part on screen, so NaviWidth is added. E.g. a top-left X of
			// NaviWidth - 1000 and viewWidth 3200 give xOver 2200, and x = 100 maps to zoom * 1100
			// / 100.
			Point p = pointTopLeft;
			int xOver = p.X + viewWidth - MapService.NaviWidth;
			if (x < xOver) // x가 지도 왼쪽 끝에 걸쳐 보일 때
			{
				x = this.zoom * (x + MapService.NaviWidth - p.X) / 100;
			}
			else
			{
				x = this.zoom * (x - p.X) / 100;
			}
			y = this.zoom * (y - p.Y) / 100;
			return new Point(x, y);
		}

		private void DrawRectangle(Graphics g, Brush brush, int x, int y, int width, int height)
		{
			var zoomedPoint = GetViewPoint(x, y);
			g.FillRectangle(brush, zoomedPoint.X - width / 2, zoomedPoint.Y - height / 2, width, height);
			g.DrawRectangle(GraphicsUtils.PenBlack, zoomedPoint.X - width / 2, zoomedPoint.Y - height / 2, width, height);
		}

		/// <summary>
		/// x1,y1이 한쪽 모서리, x2,y2가 반대편 모서리.
		/// </summary>
		private void DrawRectangleByCorners(Graphics g, Brush brush, int x1, int y1, int x2, int y2)
		{
			var p1 = GetViewPoint(x1, y1);
			var p2 = GetViewPoint(x2, y2);
			var width = p2.X - p1.X;
			var height = p2.Y - p1.Y;
			g.FillRectangle(brush, p1.X, p1.Y, width, height);
			g.DrawRectangle(GraphicsUtils.PenBlack, p1.X, p1.Y, width, height);
		}

		private void DrawPointer(Graphics g, Brush brush, int x, int y, int angle)
		{
			var zoomedPoint = GetViewPoint(x, y);
			// The pointer is drawn in a local frame at the point's screen position, then the
			// transform is set back to identity for later drawing.
			Matrix newMatrix = new();
			newMatrix.Translate(zoomedPoint.X, zoomedPoint.Y);
			newMatrix.Rotate(angle);
			g.Transform = newMatrix;
			g.FillPolygon(brush, _pointer);
			g.DrawPolygon(GraphicsUtils.PenBlack, _pointer);
			g.Transform = matrixNone;
		}

		/// <summary>
		/// x1, y1에서 x2, y2로 직선을 그린다.
		/// </summary>
		private void DrawLine(Graphics g, Pen pen, int x1, int y1, int x2, int y2)
		{
			var topLeftPoint = pointTopLeft;
			// diff is taken in navigation units before scaling; if the ends are more than half a
			// world apart the segment is taken to cross the seam, and each end is joined to the
			// other end's copy one world width away.
			int diff = x1 - x2;
			x1 = this.zoom * (x1 - topLeftPoint.X) / 100;
			y1 = this.zoom * (y1 - topLeftPoint.Y) / 100;
			x2 = this.zoom * (x2 - topLeftPoint.X) / 100;
			y2 = this.zoom * (y2 - topLeftPoint.Y) / 100;
			int width = this.zoom * MapService.NaviWidth / 100;
			if (Math.Abs(diff) <= MapService.NaviWidth / 2)
			{
				// Short segments are drawn twice, the second copy one world width to the right, so
				// it shows when the view wraps.
				g.DrawLine(pen, x1, y1, x2, y2);
				g.DrawLine(pen, x1 + width, y1, x2 + width, y2);
			}
			else
			{
				if (diff < 0)
				{
					g.DrawLine(pen, x1 + width, y1, x2, y2);
					g.DrawLine(pen, x1, y1, x2 - width, y2);
				}
				else
				{
					g.DrawLine(pen, x1 - width, y1, x2, y2);
					g.DrawLine(pen, x1, y1, x2 + width, y2);
				}
			}
		}

		/// <summary>
		/// 두 점이 모두 지도에 있을 길이를 분기하지 않음
		/// </summary>
		private void DrawLineNoShift(Graphics g, Pen pen, int x1, int y1, int x2, int y2)
		{
			var topLeftPoint = pointTopLeft;

			int shift;
			// Chooses one extra copy: shift 1 when an end lies in the wrapped part left of xOver,
			// shift -1 when an end lies past NaviWidth, as a heading line near the edge can.
			int xOver = topLeftPoint.X + viewWidth - MapService.NaviWidth;
			if (x1 < xOver || x2 < xOver)
			{
				shift = 1;
			}
			else if (x1 >= MapService.NaviWidth || x2 >= MapService.NaviWidth)
			{
				shift = -1;
			}
			else
			{
				shift = 0;
			}
			x1 = this.zoom * (x1 - topLeftPoint.X) / 100;
			y1 = this.zoom * (y1 - topLeftPoint.Y) / 100;
			x2 = this.zoom * (x2 - topLeftPoint.X) / 100;
			y2 = this.zoom * (y2 - topLeftPoint.Y) / 100;
			g.DrawLine(pen, x1, y1, x2, y2);

			if (shift != 0)
			{
				int width = this.zoom * MapService.NaviWidth / 100;
				g.DrawLine(pen, x1 + shift * width, y1, x2 + shift * width, y2);
			}
		}

		private void PaintStatus(Graphics g)
		{
			string status = "";
			SeaArea area = context.mapService.seaArea;
			if (area != null)
			{
				status += area.name + "\r\n";
			}
			// speed is in tenths of a knot, e.g. 123 shows as 12.3kt.
			status += $"{mapZoom,0}% {((float)(context.mapService.speed) / 10),0:#0.0}kt";

			if (windState > 0)
			{
				if (windState == 1)
				{
					status += "\nA(파랑)";
				}
				else
				{
					status += "\nB(빨강)";
				}
			}

			if (modeString != null)
			{
				status = status + "\n" + modeString;
			}

			Font font = context.option.mapStatusSmallFont ? GraphicsUtils.SmallestFont : GraphicsUtils.SmallFont;

			if (!context.option.mapStatusOnRight)
			{
				GraphicsUtils.DrawString(
					g,
					status,
					font,
					GraphicsUtils.BrushCyan,
					GraphicsUtils.BrushBlack,
					3,
					3);
			}
			else
			{
				GraphicsUtils.DrawStringRight(
					g,
					status,
					font,
					GraphicsUtils.BrushCyan,
					GraphicsUtils.BrushBlack,
					Width - 3,
					3);
			}
		}

		private void PaintError(Graphics g)
		{
			string status = "맵 파일 없음\nmap.png 또는 map.jpg";
			GraphicsUtils.DrawString(
				g,
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushWhite,
				GraphicsUtils.BrushBlack,
				3,
				3);
		}

		/// <summary>
		/// 맵 중앙을 표시하기 위해 교차형 아이콘을 그린다.
		/// </summary>
		private void PaintCenterCross(Graphics g)
		{
			g.DrawLine(GraphicsUtils.PenCyan, Width / 2 - 1, Height / 2 - 1, Width / 2 + 1, Height / 2 + 1);
			g.DrawLine(GraphicsUtils.PenCyan, Width / 2 - 1, Height / 2 + 1, Width / 2 + 1, Height / 2 - 1);
		}

		private void PaintMapRaw(Graphics g, Point p, int width, int height, int xOver)
		{
			if (mapZoom < 100)
			{
				if (mapZoom <= 50)
				{
					g.InterpolationMode = InterpolationMode.Low;
				}
				else
				{
					g.InterpolationMode = InterpolationMode.Low;
				}
			}
			else
			{
				g.InterpolationMode = InterpolationMode.Low;
			}

			Bitmap mapLocal = map;
			// The lock on the bitmap serialises this read with route drawing in DrawLine and
			// DrawCustomLineTo, which draw onto the same bitmap.
			lock (mapLocal)
			{
				// xOver > 0 means the view runs past the right edge. Within padding the copied
				// margin covers it, so the main rectangle is just widened; otherwise the wrapped
				// part is drawn separately from the bitmap's left edge at screen x zoom * width /
				// 100.
				if (xOver > 0)
				{
					if (xOver > padding)
					{
						g.DrawImage(
							map,
							new Rectangle(zoom * width / 100, 0, zoom * xOver / 100, zoom * height / 100),
							new Rectangle(0, p.Y / mapScale, xOver / mapScale, height / mapScale),
							GraphicsUnit.Pixel);
						width += padding;
					}
					else
					{
						width += xOver;
					}
				}

				// Source rectangle is in bitmap pixels (navigation units / mapScale), destination
				// in screen pixels (zoom * units / 100).
				g.DrawImage(
					map,
					new Rectangle(0, 0, this.zoom * width / 100, this.zoom * height / 100),
					new Rectangle(p.X / mapScale, p.Y / mapScale, width / mapScale, height / mapScale),
					GraphicsUnit.Pixel);
			}
		}

		private void PaintMap(Graphics g, Point p)
		{
			// xOver is the navigation width of the view beyond the right edge, 0 when the view fits;
			// width is the part from pointTopLeft to the edge.
			int xOver = p.X - MapService.NaviWidth + viewWidth;
			if (xOver < 0)
			{
				xOver = 0;
			}
			int width = viewWidth - xOver;
			int height = viewHeight;
			PaintMapRaw(g, p, width, height, xOver);
		}

		/// <summary>
		/// 내 현재 위치를 표시
		/// </summary>
		private void PaintMyLocation(Graphics g)
		{
			var location = context.mapService.myLocation;
			var future = context.mapService.future;
			if (location == NaviPoint.Empty)
			{
				return;
			}
			// future is a heading vector added to the position for the magenta line; Atan2 turns
			// it into degrees for the pointer, clockwise from right because screen y grows
			// downward. With no vector a square is drawn.
			if (future != PointF.Empty)
			{
				int x1 = (int)(location.x + future.X);
				int y1 = (int)(location.y + future.Y);
				DrawLineNoShift(g, GraphicsUtils.PenMagenta, location.x, location.y, x1, y1);
				int angle = (int)(180 * Math.Atan2(future.Y, future.X) / Math.PI);
				DrawPointer(g, GraphicsUtils.BrushCyan, location.x, location.y, angle);
			}
			else
			{
				DrawRectangle(g, GraphicsUtils.BrushCyan, location.x, location.y, 5, 5);
			}
		}

		private void PaintUserLocation(Graphics g, UserLocation location)
		{
			// A zero future vector means no heading, so a square is drawn instead of a pointer.
			if (location.xFuture != 0 || location.yFuture != 0)
			{
				int angle = (int)(180 * Math.Atan2(location.yFuture, location.xFuture) / Math.PI);
				DrawPointer(g, GraphicsUtils.BrushGreenYellow, location.x, location.y, angle);
			}
			else
			{
				DrawRectangle(g, GraphicsUtils.BrushGreenYellow, location.x, location.y, 5, 5);
			}

			var zoomedPoint = GetViewPoint(location.x, location.y);
			GraphicsUtils.DrawString(
				g,
				location.name,
				GraphicsUtils.SmallestFont,
				GraphicsUtils.BrushGreenYellow,
				GraphicsUtils.BrushBlack,
				zoomedPoint.X + 5,
				zoomedPoint.Y);
		}

		private void PaintTodoEntry(Graphics g, TodoEntry todo)
		{
			DrawRectangle(g, GraphicsUtils.BrushOrange, todo.x, todo.y, 5, 5);
			var zoomedPoint = GetViewPoint(todo.x, todo.y);
			GraphicsUtils.DrawString(
				g,
				todo.tag,
				GraphicsUtils.SmallestFont,
				GraphicsUtils.BrushOrange,
				GraphicsUtils.BrushBlack,
				zoomedPoint.X + 5,
				zoomedPoint.Y);
		}

		private void PaintMemo(Graphics g, MapMemo memo)
		{
			// A memo with positive x2 and y2 is an area filled with its colour at alpha 50;
			// otherwise a 5-pixel square marks the point. The label always starts 5 pixels right
			// of x,y.
			bool rect = memo.x2 > 0 && memo.y2 > 0;

			// 글자, 네모 모두 사용
			System.Drawing.Brush brushMemo = memo.color != Color.Empty ? new SolidBrush(memo.color) : GraphicsUtils.BrushMemo;
			System.Drawing.Brush brushRect;
			if (rect) // 네모있는 경우
			{
				brushRect = new SolidBrush(Color.FromArgb(50, ((SolidBrush)brushMemo).Color));
				DrawRectangleByCorners(g, brushRect, memo.x, memo.y, memo.x2, memo.y2);
				brushRect.Dispose();
			}
			else
			{
				DrawRectangle(g, brushMemo, memo.x, memo.y, 5, 5);
			}
			var zoomedPoint = GetViewPoint(memo.x, memo.y);
			GraphicsUtils.DrawString(
				g,
				memo.value,
				GraphicsUtils.SmallestFont,
				brushMemo,
				GraphicsUtils.BrushBlack,
				zoomedPoint.X + 5,
				zoomedPoint.Y);
			if (brushMemo != GraphicsUtils.BrushMemo)
			{
				brushMemo.Dispose();
			}
		}

		private void mapBoxPaint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (map == null)
			{
				PaintError(g);
				return;
			}

			// Layers are painted back to front: chart, centre cross, shared location, users,
			// memos, tasks, own ship, then status on top.
			var p = pointTopLeft;
			PaintMap(g, p);
			PaintCenterCross(g);

			if (sharedLocation != null)
			{
				PointF shared = new(
					(float)sharedLocation.x * mapSize.Width / MapService.NaviWidth,
					(float)sharedLocation.y * mapSize.Height / MapService.NaviHeight);
				float x = shared.X - p.X / mapScale;
				if (x < -(mapSize.Width / 2))
				{
					x += mapSize.Width;
				}
				x = mapZoom * x / 100;
				float y = mapZoom * (shared.Y - p.Y / mapScale) / 100;
				g.DrawRectangle(GraphicsUtils.PenMagenta2, x - 2.5f, y - 2.5f, 5, 5);
				g.DrawRectangle(GraphicsUtils.PenMagenta2, x + mapZoom * mapSize.Width / 100 - 2.5f, y - 2.5f, 5, 5);
			}

			var users = context.agentService.userLocationList;
			if (users != null)
			{
				foreach (UserLocation u in users)
				{
					PaintUserLocation(g, u);
				}
			}

			List<MapMemo> mm = memoList;
			if (mm != null)
			{
				foreach (MapMemo m in mm)
				{
					PaintMemo(g, m);
				}
			}

			var todoList = context.application.GetTodoList();
			foreach (TodoEntry te in todoList)
			{
				if (te.tag == "")
				{
					continue;
				}
				PaintTodoEntry(g, te);
			}

			PaintMyLocation(g);
			PaintStatus(g);
		}

		/// <summary>
		/// map의 좌표는 지도의 픽셀 단위로 표현된 절대좌표 0,0 ~ NaviWidth,NaviHeight-1.
		/// </summary>
		public Point GetValidPoint(int x, int y)
		{
			// X is wrapped into [0, NaviWidth) by one width only; Y is clamped so the view stays
			// inside the chart, and becomes 0 if the view is taller than it. Both are then floored
			// to multiples of mapScale so the bitmap source starts on a whole pixel; e.g. with
			// mapScale 4, y = 7 becomes 4.
			if (x >= MapService.NaviWidth)
			{
				x -= MapService.NaviWidth;
			}
			if (x < 0)
			{
				x += MapService.NaviWidth;
			}

			if (y + viewHeight > MapService.NaviHeight)
			{
				y = MapService.NaviHeight - viewHeight;
			}
			if (y < 0)
			{
				y = 0;
			}

			x = (x / mapScale) * mapScale;
			y = (y / mapScale) * mapScale;

			return new Point(x, y);
		}

		/// <summary>
		/// map이 화면 중앙으로 갈 좌표를 x, y로 어디든 된다.
		/// </summary>
		public void SetCenterPoint(int x, int y)
		{
			// Subtracts half the view extent to turn a centre into a top-left corner;
			// GetValidPoint then wraps and clamps it.
			pointTopLeft = GetValidPoint(x - viewWidth / 2, y - viewHeight / 2);
		}

		/// <summary>
		/// 현재 보여지는 지도의 중앙 좌표
		/// </summary>
		public Point GetCenterPoint()
		{
			// X is not wrapped, so it can exceed NaviWidth near the right edge; SetCenterPoint
			// wraps it back.
			int x = pointTopLeft.X + viewWidth / 2;
			int y = pointTopLeft.Y + viewHeight / 2;
			return new Point(x, y);
		}

		/// <summary>
		/// 이동하려고 하는 좌표을 넘어서면 한계치로 고친다.
		/// x, y에 몇 픽셀 단위로 이동하려는 것인지를 넣는다.
		/// </summary>
		public void MoveCenterPoint(int x, int y)
		{
			var p = pointTopLeft;
			// Converts a screen-pixel delta to navigation units: at zoom 25 a 10-pixel move shifts
			// the view by 40.
			pointTopLeft = GetValidPoint(p.X + 100 * x / zoom, p.Y + 100 * y / zoom);
		}

		public void ViewMyLocation()
		{
			NaviPoint p = context.mapService.myLocation;
			if (p == NaviPoint.Empty)
			{
				return;
			}
			SetCenterPoint(p.x, p.y);
		}

		/// <summary>
		/// 지도에 경로를 그린다.
		/// </summary>
		internal void DrawLine(NaviPoint last, NaviPoint current)
		{
			if (!context.option.mapShowRoutes)
			{
				return;
			}

			// Draws the segment into the map bitmap itself, so it stays until ResetMap loads a new
			// image; the lock matches the one in PaintMapRaw.
			Bitmap mapLocal = map;
			lock (mapLocal)
			using (var g = Graphics.FromImage(map))
			{
				DrawLineOnMap(g, GraphicsUtils.PenWhite, last.x, last.y, current.x, current.y);
			}
		}

		private void ResetMatrix()
		{
			// With mapScale 4 the zoom steps give zoom 6, 12, 18, 25, 31, 37 and 50, truncated by
			// integer division.
			zoom = mapZoom / mapScale;
			viewWidth = 100 * Width / zoom / mapScale * mapScale;
			viewHeight = 100 * Height / zoom / mapScale * mapScale;
		}

		private void MapBox_SizeChanged(object sender, EventArgs e)
		{
			ResetMatrix();
		}

		public void ZoomIn()
		{
			// The centre is read before ResetMatrix changes the view extent, then restored, so
			// zooming keeps the same spot in the middle.
			Point p = GetCenterPoint();
			if (++zoomIndex >= _availableZoom.Length)
			{
				zoomIndex = _availableZoom.Length - 1;
			}
			mapZoom = _availableZoom[zoomIndex];

			ResetMatrix();
			SetCenterPoint(p.X, p.Y);
		}

		public void ZoomOut()
		{
			Point p = GetCenterPoint();
			if (--zoomIndex < 0)
			{
				zoomIndex = 0;
			}
			mapZoom = _availableZoom[zoomIndex];

			ResetMatrix();
			SetCenterPoint(p.X, p.Y);
		}

		internal void SetMarkNodes(bool value)
		{
			markNodes = value;
			markedTime = 0;
			markedCount = 0;
		}

		[DllImport("Msimg32.dll", EntryPoint = "TransparentBlt")]
		public static extern bool TransparentBlt(IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int hHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, int crTransparent);

		internal Point GetNaviPoint(int x, int y)
		{
			if (map == null)
			{
				return Point.Empty;
			}
			Point p = pointTopLeft;
			// Inverse of the screen conversion: screen pixel to navigation unit, wrapped once past
			// the right edge; Y is not clamped.
			x = p.X + 100 * x / zoom;
			y = p.Y + 100 * y / zoom;
			if (x >= MapService.NaviWidth)
			{
				x -= MapService.NaviWidth;
			}
			return new Point(x, y);
		}

		internal void SetWindState(int windState)
		{
			if (this.windState == windState)
			{
				return;
			}
			this.windState = windState;
			Invalidate();
		}

		private void DrawLineOnMap(Graphics g, Pen pen, int x1, int y1, int x2, int y2)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;

			// diff stays in navigation units for the seam test, while the ends are scaled to
			// bitmap pixels. A segment spanning more than half the world, e.g. from x 10 to
			// NaviWidth - 10, is drawn as two pieces leaving each edge.
			int diff = x1 - x2;
			x1 /= mapScale;
			y1 /= mapScale;
			x2 /= mapScale;
			y2 /= mapScale;

			if (Math.Abs(diff) <= MapService.NaviWidth / 2)
			{
				g.DrawLine(pen, x1, y1, x2, y2);
			}
			else
			{
				int width = MapService.NaviWidth / mapScale;
				if (diff < 0)
				{
					g.DrawLine(pen, x1 + width, y1, x2, y2);
					g.DrawLine(pen, x1, y1, x2 - width, y2);
				}
				else
				{
					g.DrawLine(pen, x1 - width, y1, x2, y2);
					g.DrawLine(pen, x1, y1, x2 + width, y2);
				}
			}
		}

		internal void DrawCustomLineTo(int x, int y)
		{
			x = pointTopLeft.X + 100 * x / zoom;
			y = pointTopLeft.Y + 100 * y / zoom;
			if (x >= MapService.NaviWidth)
			{
				x -= MapService.NaviWidth;
			}
			// Point.Empty is (0,0), so a lineFrom of exactly the origin also starts from the
			// current location.
			Point p1 = lineFrom;
			if (p1 == Point.Empty)
			{
				var location = context.mapService.myLocation;
				p1 = new Point(location.x, location.y); // 두 nullable 형 문제 - Point?은 형이 다르다.
			}
			Point p2 = new(x, y);
			Bitmap mapLocal = map;
			lock (mapLocal)
			using (var g = Graphics.FromImage(map))
			{
				DrawLineOnMap(g, GraphicsUtils.PenWhite, p1.X, p1.Y, p2.X, p2.Y);
			}
			// Storing the end makes the next call continue the line from here.
			lineFrom = p2;
		}

		internal void SetMemoList(List<MapMemo> memoList)
		{
			this.memoList = memoList;
			Invalidate();
		}

		internal void AddMemo(MapMemo memo)
		{
			// Creates the list on first use; unlike SetMemoList it does not call Invalidate, so
			// the memo appears at the next repaint.
			List<MapMemo> mm = memoList;
			if (mm == null)
			{
				mm = new List<MapMemo>();
				memoList = mm;
			}
			mm.Add(memo);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.CausesValidation = false;
			this.DoubleBuffered = true;
			this.Name = "MapControl";
			this.Load += new EventHandler(this.MapControl_Load);
			this.Paint += new PaintEventHandler(this.mapBoxPaint);
			this.SizeChanged += new EventHandler(this.MapBox_SizeChanged);
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// 지형 이름에 해당하는 그림을 그린다.
	/// 지형 이름에 대응하는 그림을 데이터 폴더의 land 디렉토리에 놓아둔다.
	/// </summary>
	public class LandControl : UserControl
	{
		/// <summary>
		/// Zoom steps for the land view; zoomIndex -1 means the fit-to-control mode set by ZoomFit.
		/// </summary>
		static private int[] _availableZoom = [100, 125, 150];
		public string landName;
		private Bitmap map;
		private Size mapSize;
		private Point point;
		private int zoomIndex;
		private int zoom = 100;
		private System.ComponentModel.IContainer components = null;

		public LandControl()
		{
			InitializeComponent();

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public void Set(string name)
		{
			// Ignored for null or the name already shown. The image is looked up under the data
			// folder's land directory, then as name.jpg relative to the working directory, and map
			// becomes null if both fail.
			if (name == null || name == landName)
			{
				return;
			}
			landName = name;

			Bitmap image = null;
			try
			{
				image = new Bitmap(System.IO.Path.Combine(AgentApplication.GetDataFolder(), "land", name + ".jpg"));
			}
			catch (Exception e)
			{
				Logger.Ignore(e);
				try
				{
					image = new Bitmap(name + ".jpg");
				}
				catch (Exception ee) // 화일 없음
				{
					Logger.Ignore(ee);
				}
			}
			if (map != null)
			{
				map.Dispose();
			}
			map = image;
			if (image != null)
			{
				mapSize = image.Size;
			}
			// The view returns to the top-left, and ZoomOut drops one step, or into fit mode when
			// already at the lowest step or fitting.
			point = Point.Empty;
			ZoomOut();
		}

		private void LandBox_Paint(object sender, PaintEventArgs e)
		{
			string status;
			Bitmap mapLocal = this.map;
			if (mapLocal != null)
			{
				status = landName;
				if (status == null)
				{
					status = "이미지 없음";
				}

				Point p = point;
				int width = 0;
				int height = 0;
				// Visible image size in screen pixels is capped at the control; when smaller, the
				// margin centres it, e.g. a 300-pixel image in a 500-pixel control gets 100 on
				// each side.
				int mapWidthInView = zoom * (mapSize.Width - p.X) / 100;
				int mapHeightInView = zoom * (mapSize.Height - p.Y) / 100;
				if (mapWidthInView > Width)
				{
					mapWidthInView = Width;
				}
				else if (mapWidthInView < Width)
				{
					width = (Width - mapWidthInView) / 2;
				}
				if (mapHeightInView > Height)
				{
					mapHeightInView = Height;
				}
				else if (mapHeightInView < Height)
				{
					height = (Height - mapHeightInView) / 2;
				}

				// source : source rectangle = 원본의 크기
				// dest rec : destination rect = 출력 위치와 크기
				e.Graphics.DrawImage(
					mapLocal,
					new Rectangle(width, height, mapWidthInView, mapHeightInView),
					new Rectangle(p.X, p.Y, 100 * mapWidthInView / zoom, 100 * mapHeightInView / zoom),
					GraphicsUnit.Pixel);
			}
			else
			{
				status = "정보 없음";
			}
			// Status text is drawn in black at four one-pixel offsets, then in white on top,
			// giving an outlined label.
			e.Graphics.DrawString(
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushBlack,
				2,
				3);
			e.Graphics.DrawString(
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushBlack,
				4,
				3);
			e.Graphics.DrawString(
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushBlack,
				3,
				2);
			e.Graphics.DrawString(
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushBlack,
				3,
				4);
			e.Graphics.DrawString(
				status,
				GraphicsUtils.SmallFont,
				GraphicsUtils.BrushWhite,
				3,
				3);
		}

		private void LandBox_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// point는 그림의 픽셀 단위로 표현된 좌표 0,0 ~ 그림 크기.
		/// </summary>
		public Point GetValidPoint(int x, int y)
		{
			// Clamps so the view stays inside the image; if the image is smaller than the view the
			// point ends at 0.
			int width = 100 * Width / zoom;
			int height = 100 * Height / zoom;
			if (x + width > mapSize.Width)
			{
				x = mapSize.Width - width;
			}
			if (x < 0)
			{
				x = 0;
			}

			if (y + height > mapSize.Height)
			{
				y = mapSize.Height - height;
			}
			if (y < 0)
			{
				y = 0;
			}
			return new Point(x, y);
		}

		/// <summary>
		/// 이동하려고 하는 좌표을 넘어서면 한계치로 고친다.
		/// x, y에 몇 픽셀 단위로 이동하려는 것인지를 넣는다.
		/// </summary>
		public void MovePoint(int x, int y)
		{
			var p = point;
			point = GetValidPoint(p.X + 100 * x / zoom, p.Y + 100 * y / zoom);
		}

		public void ZoomFit()
		{
			if (mapSize.IsEmpty)
			{
				return;
			}
			zoomIndex = -1;
			// Fit zoom is the smaller ratio so the whole image shows; e.g. a 400x300 control and
			// an 800x300 image give min(50, 100) = 50.
			int zoomX = 100 * Width / mapSize.Width;
			int zoomY = 100 * Height / mapSize.Height;
			zoom = Math.Min(zoomX, zoomY);
			point = Point.Empty;
		}

		public void ZoomIn()
		{
			if (++zoomIndex >= _availableZoom.Length)
			{
				zoomIndex = _availableZoom.Length - 1;
			}
			zoom = _availableZoom[zoomIndex];
		}

		public void ZoomOut()
		{
			if (--zoomIndex < 0)
			{
				ZoomFit();
				return;
			}
			zoom = _availableZoom[zoomIndex];
		}

		private void LandBox_Resize(object sender, EventArgs e)
		{
			if (zoomIndex < 0)
			{
				ZoomFit();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "LandControl";
			this.Load += new EventHandler(this.LandBox_Load);
			this.Paint += new PaintEventHandler(this.LandBox_Paint);
			this.Resize += new EventHandler(this.LandBox_Resize);
			this.ResumeLayout(false);
		}
	}
}
