insert ignore into {webTablePrefix}chapter_{table_id}(key_novel_id_chapter_chapter_url,novel_id,website_id,chapter,chapter_url,is_first,is_volume,insert_time) 
values({key_novel_id_chapter_chapter_url},{novel_id},{website_id},'{chapter}','{chapter_url}',{is_first},{is_volume},{insert_time}); 
select if(row_count()>0,last_insert_id(),0); 
