select c.table_id,c.id,n.return_novel_id,n.`name`,c.chapter,c.chapter_url from ( 
select 0 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_0 where is_release=0 
union all 
select 1 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_1 where is_release=0 
union all 
select 2 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_2 where is_release=0 
union all 
select 3 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_3 where is_release=0 
union all 
select 4 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_4 where is_release=0 
union all 
select 5 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_5 where is_release=0 
union all 
select 6 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_6 where is_release=0 
union all 
select 7 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_7 where is_release=0 
union all 
select 8 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_8 where is_release=0 
union all 
select 9 table_id,id,novel_id,chapter,chapter_url from {spiderTablePrefix}spider_data_chapter_{config_id}_9 where is_release=0 
) c join {spiderTablePrefix}spider_data_novel_{config_id} n on n.id=c.novel_id where n.is_release=1 order by n.return_novel_id,c.id 
