delete from {spiderTablePrefix}spider where id={config_id}; 
delete from {spiderTablePrefix}spider_rule where config_id={config_id}; 
drop table if exists {spiderTablePrefix}spider_data_novel_{config_id}, 
{spiderTablePrefix}spider_data_chapter_{config_id}_0, 
{spiderTablePrefix}spider_data_chapter_{config_id}_1, 
{spiderTablePrefix}spider_data_chapter_{config_id}_2, 
{spiderTablePrefix}spider_data_chapter_{config_id}_3, 
{spiderTablePrefix}spider_data_chapter_{config_id}_4, 
{spiderTablePrefix}spider_data_chapter_{config_id}_5, 
{spiderTablePrefix}spider_data_chapter_{config_id}_6, 
{spiderTablePrefix}spider_data_chapter_{config_id}_7, 
{spiderTablePrefix}spider_data_chapter_{config_id}_8, 
{spiderTablePrefix}spider_data_chapter_{config_id}_9 
