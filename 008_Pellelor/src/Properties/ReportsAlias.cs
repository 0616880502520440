// 报表数据类在 TorsaZo 中；部分页面以 Reports 称呼它
global using Reports = TorsaZo;
