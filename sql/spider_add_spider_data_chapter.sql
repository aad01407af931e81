insert ignore into {spiderTablePrefix}spider_data_chapter_{config_id}_{table_id}(key_novel_id_chapter_chapter_url,novel_id,chapter,chapter_url) 
values({key_novel_id_chapter_chapter_url},{novel_id},'{chapter}','{chapter_url}'); 
select if(row_count()>0,last_insert_id(),0); 
